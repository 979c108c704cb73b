/*
 * Marks an object that exposes a settable loading flag.
 */
namespace SolreTro.DataTypes
{
    public interface ILoadable
    {
        bool IsLoading { get; set; }
    }
}
