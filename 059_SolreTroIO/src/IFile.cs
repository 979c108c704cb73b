/*
 * Minimal file record made of a path and a display name, both settable.
 */
namespace SolreTro.IO
{
    public interface IFile
    {
        string FilePath { get; set; }
        string DisplayName { get; set; }
    }
}
