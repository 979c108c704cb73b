/*
 * Registers types under names, lists those names, and creates an instance for a name.
 */
namespace SolreTro.DependencyInjection
{
    public interface IGenericRegistrar<out TType>
    {
        IReadOnlyCollection<string> AllRegistrations { get; }
        void Register(Type type, string name);
        TType Create(string name);
    }
}
