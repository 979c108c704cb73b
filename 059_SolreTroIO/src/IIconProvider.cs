/*
 * Returns the bytes of an icon for a given uri.
 */
namespace SolreTro.IO
{
    public interface IIconProvider
    {
        byte[] Provide(string uri);
    }
}
