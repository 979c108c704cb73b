/*
 * Creates file records from paths, either plain or excluded with a given reason.
 */
namespace SolreTro.IO
{
    public interface IFileFactory
    {
        IFile CreateFile(string path);
        IExcludedFile CreateExcludedFile(string path, string reason);
    }
}
