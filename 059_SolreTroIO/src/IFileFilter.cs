/*
 * Decides for each path whether a file should be left out, where true means it is filtered out.
 */
namespace SolreTro.IO
{
    public interface IFileFilter
    {
        bool ShouldFilterOut(string filePath);
    }
}
