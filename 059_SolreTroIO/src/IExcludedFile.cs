/*
 * A file record carrying why it was excluded and a flag for allowing its inclusion.
 */
namespace SolreTro.IO
{
    public interface IExcludedFile : IFile
    {
        string ExcludedReason { get; set; }
        bool AllowOptionToInclude { get; set; }
    }
}
