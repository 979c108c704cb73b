/*
 * Import record with an output path, status text, progress percentage and a Complete step.
 */
namespace SolreTro.IO
{
    public interface IImportResult : IFile
    {
        string? ImportedFilePath { get; set; }
        string? ImportStatus { get; set; }
        int ProgressPercentage { get; set; }
        void Complete();
    }
}
