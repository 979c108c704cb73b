using System.Text;

namespace SolreTro.OpenXml.Office.Excel.Result;

/// <summary>
/// Table Export Result.
/// </summary>
public class TableExportResult
{
    /// <summary>
    /// Pre-fix was applied.
    /// </summary>
    public bool PreFixApplied { get; internal set; }

    /// <summary>
    /// Exported FileName.
    /// </summary>
    public string? ExportedFileName { get; internal set; }

    /// <summary>
    /// Date was applied.
    /// </summary>
    public bool DateApplied { get; internal set; }

    /// <summary>
    /// Previous file deleted.
    /// </summary>
    public bool PreviousFileDeleted { get; internal set; }

    /// <summary>
    /// Line count.
    /// </summary>
    public int LineCount { get; internal set; }

    /// <summary>
    /// Get Results.
    /// </summary>
    /// <param name="verbose">More verbose.</param>
    /// <returns>Results</returns>
    public string GetResults(bool verbose)
    {
        StringBuilder sb = new StringBuilder();
        // The line count and file name are always shown; the flags below appear only in verbose
        // mode.
        sb.AppendLine($"     Export Table Results - Lines: {LineCount} | FileName: {ExportedFileName}");

        if (verbose)
        {
            sb.AppendLine($"              PreFixApplied: {PreFixApplied}");
            sb.AppendLine($"                DateApplied: {DateApplied}");
            sb.AppendLine($"        PreviousFileDeleted: {PreviousFileDeleted}");
        }

        return sb.ToString();
    }
}
