/*
 * Creates TType instances, either unnamed or by name.
 */
namespace SolreTro.DependencyInjection
{
    public interface IGenericProvider<out TType> 
    {
        TType Create();
        TType Create(string name);
    }
}
