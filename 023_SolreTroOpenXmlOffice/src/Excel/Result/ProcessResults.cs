using System.Text;

namespace SolreTro.OpenXml.Office.Excel.Result;

/// <summary>
/// Process Results.
/// </summary>
public class ProcessResults
{
    /// <summary>
    /// No Folder found.
    /// </summary>
    public bool FolderValueEmpty { get; set; }

    /// <summary>
    /// Folder does not exist.
    /// </summary>
    public bool FolderDoesNotExist { get; set; }

    /// <summary>
    /// No Excel Files found.
    /// </summary>
    public bool NoExcelFilesFound { get; set; }

    /// <summary>
    /// Is the results verbose?
    /// </summary>
    public bool Verbose { get; set; }

    /// <summary>
    /// Folder processed.
    /// </summary>
    public string? FolderProcessed { get; internal set; }

    /// <summary>
    /// Export Folder given.
    /// </summary>
    public bool ExportFolderNotGiven { get; internal set; }

    /// <summary>
    /// Could not create the export folder.
    /// </summary>
    public bool CouldNotCreateExportFolder { get; internal set; }

    /// <summary>
    /// List of Process File Results.
    /// </summary>
    public List<ProcessFileResult> ProcessedExcelFiles { get; set; } = new List<ProcessFileResult>();

    /// <summary>
    /// Get Issue.
    /// </summary>
    public string Issue
    {
        get
        {
            return GetIssues();
        }
    }

    /// <summary>
    /// Convert Xlsx to Csv.
    /// </summary>
    public ConvertXlsxToCsv ConvertXlsxToCsv
    {
        get; internal set;
    }

    /// <summary>
    /// As in the file result, the messages are concatenated with no separator, and an empty string
    /// means no folder-level issue.
    /// </summary>
    private string GetIssues()
    {
        StringBuilder sb = new StringBuilder();

        // If we can't open the spreadsheet, there really isn't much point going further.
        if (this.FolderValueEmpty) sb.Append("Folder Value Empty");
        if (this.FolderDoesNotExist) sb.Append("Folder Does Not Exist");
        if (this.NoExcelFilesFound) sb.Append("No Excel Files Found");

        return sb.ToString();
    }

    /// <summary>
    /// Get Results.
    /// </summary>
    /// <param name="verbose">Determines if we display all the levels or restrict it to ones with actual errors.</param>
    /// <returns>Results</returns>
    public string GetResults(bool verbose)
    {
        StringBuilder sb = new StringBuilder();
        // FilesProcessed counts every entry in the list, including files that failed.
        sb.AppendLine($"FolderProcessed: {FolderProcessed} | FilesProcessed: {ProcessedExcelFiles.Count}");
        string issue = this.Issue;
        if (!string.IsNullOrWhiteSpace(issue))
        {
            sb.AppendLine("Issues-----------------------");
            sb.AppendLine(issue);
            sb.AppendLine("-----------------------------");
        }

        if (verbose)
        {
            sb.AppendLine($"     CouldNotCreateExportFolder: {CouldNotCreateExportFolder}");
            sb.AppendLine($"           ExportFolderNotGiven: {ExportFolderNotGiven}");
            sb.AppendLine($"             FolderDoesNotExist: {FolderDoesNotExist}");
            sb.AppendLine($"               FolderValueEmpty: {FolderValueEmpty}");
            sb.AppendLine($"              NoExcelFilesFound: {NoExcelFilesFound}");
        }

        sb.AppendLine("-----------------------------");
        sb.AppendLine("Given ConvertXlsxToCsv");
        // ConvertXlsxToCsv is assumed to be set before results are built; if it is null this line
        // throws.
        sb.AppendLine(this.ConvertXlsxToCsv.GetResults(verbose));
        sb.AppendLine("-----------------------------");
        foreach (ProcessFileResult processFileResult in ProcessedExcelFiles)
        {
            sb.AppendLine(processFileResult.GetResults(verbose));
        }

        return sb.ToString();
    }

    /// <summary>
    /// Save File Results.
    /// </summary>
    /// <param name="convertXlsxToCsv"></param>
    public void SaveFileResults(ConvertXlsxToCsv convertXlsxToCsv)
    {
        // Using seconds precision, for example "ProcessResults-2000-01-31_13-05-09.txt". Two saves
        // in the same second with the same completion time overwrite each other, because
        // StreamWriter truncates the existing file.
        string filename = $"ProcessResults-{convertXlsxToCsv.ProcessTimeCompleted.DateTime:yyyy-MM-dd_HH-mm-ss}.txt";
        // The export folder must already exist; this method does not create it.
        filename = Path.Combine(convertXlsxToCsv.ExportCsvFolderLocation, filename);
        using StreamWriter sw = new StreamWriter(filename);
        // The instance's Verbose setting is used here, not a parameter.
        sw.WriteLine(GetResults(Verbose));
    }
}
