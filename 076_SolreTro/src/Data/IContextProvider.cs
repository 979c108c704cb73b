/*
 * Supplies a context of the given type, either read-only or read-and-write.
 */
namespace SolreTro.Data
{
    public interface IContextProvider<out TContextType>
    {
        TContextType ProvideReadonly();

        TContextType ProvideReadAndWrite();
    }
}
