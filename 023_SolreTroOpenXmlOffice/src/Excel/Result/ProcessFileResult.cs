using System.Text;

namespace SolreTro.OpenXml.Office.Excel.Result;

/// <summary>
/// Process File Result.
/// </summary>
public class ProcessFileResult
{
    /// <summary>
    /// File ID.
    /// </summary>
    public Guid FileID { get; } = Guid.NewGuid();

    /// <summary>
    /// File Name.
    /// </summary>
    public string? FileName { get; set; }

    /// <summary>
    /// File does not exist.
    /// </summary>
    public bool FileDoesNotExist { get; set; }

    /// <summary>
    /// Not an Xlsx file.
    /// </summary>
    public bool NotXlsxFile { get; set; }

    /// <summary>
    /// Issue opening spreadsheet.
    /// </summary>
    public bool IssueOpeningSpreadsheet { get; set; }

    /// <summary>
    /// Issue converting file.
    /// </summary>
    public bool IssueConvertingFile { get; set; }

    /// <summary>
    /// Sheet Not Identified (Property activated for 1 success).
    /// </summary>
    public bool SheetsNotIdentified { get; internal set; }

    /// <summary>
    /// FileInfo Excel.
    /// </summary>
    public FileInfo? FileInfoExcel { get; internal set; }

    /// <summary>
    /// Not all sheets are present.
    /// </summary>
    public bool NotAllSheetsPresent { get; internal set; }

    /// <summary>
    /// Is there a message?
    /// </summary>
    public string? Message { get; internal set; }

    /// <summary>
    /// List of Sheet not converted.
    /// </summary>
    public List<string> SheetNotConverted { get; set; } = new List<string>();

    /// <summary>
    /// Has Sheets Not Covered.
    /// </summary>
    public bool HasSheetsNotCovered
    {
        // True as soon as at least one sheet name has been recorded as not converted.
        get { return SheetNotConverted.Any(); }
    }

    /// <summary>
    /// List of Sheet Results.
    /// </summary>
    public List<ProcessSheetResult> ProcessSheetResults { get; set; } = new List<ProcessSheetResult>();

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
    /// Zip File Name (if applicable).
    /// </summary>
    public string? ZipFileName { get; set; }

    /// <summary>
    /// If the file came from within a zip file, it will have a Zip file name placed in front.
    /// </summary>
    public string? FileReferenceName
    {
        get
        {
            // With ZipFileName "pack.zip" and FileName "a.xlsx" this gives "pack.zip>a.xlsx". A
            // blank zip name gives FileName alone.
            return string.IsNullOrWhiteSpace(ZipFileName) ? FileName : ZipFileName + ">" + FileName;
        }
    }

    /// <summary>
    /// Flag texts are appended with no separator, so two set flags run together, for example "File
    /// Does Not ExistNot Xlsx File". The result is empty when nothing is set.
    /// </summary>
    private string GetIssues()
    {
        StringBuilder sb = new StringBuilder();

        // If we can't open the spreadsheet, there really isn't much point going further.
        if (this.FileDoesNotExist) sb.Append("File Does Not Exist");
        if (this.NotXlsxFile) sb.Append("Not Xlsx File");
        if (this.IssueOpeningSpreadsheet) sb.Append("Issue Opening Spreadsheet");
        if (this.IssueConvertingFile) sb.Append("Issue converting file");

        if (!string.IsNullOrWhiteSpace(Message))
        {
            sb.Append(Message);
        }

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
        // This summary line is always written, whatever the verbose setting.
        sb.AppendLine(
            $"FileName: {FileReferenceName} | SheetsNotIdentified: {SheetsNotIdentified} | HasSheetsNotCovered: {HasSheetsNotCovered} | NotAllSheetsPresent: {NotAllSheetsPresent}");
        string issue = this.Issue;
        // The Issues block appears only when some flag or Message produced text.
        if (!string.IsNullOrWhiteSpace(issue))
        {
            sb.AppendLine("Issues-----------------------");
            sb.AppendLine(issue);
            sb.AppendLine("-----------------------------");
        }

        if (verbose)
        {
            sb.AppendLine($"               FileID: {FileID}");

            sb.AppendLine($"     FileDoesNotExist: {FileDoesNotExist}");
            sb.AppendLine($"          NotXlsxFile: {NotXlsxFile}");

            if (HasSheetsNotCovered)
            {
                sb.AppendLine("     SheetsNotCovered:");
                foreach (string sheetNotProcessed in SheetNotConverted)
                {
                    sb.AppendLine($"                   {sheetNotProcessed}");
                }
            }
        }

        // Sheet results are written whatever the verbose setting; verbose is passed down to
        // control the detail at each level.
        foreach (ProcessSheetResult processSheetResult in ProcessSheetResults)
        {
            sb.AppendLine(processSheetResult.GetResults(verbose));
        }

        return sb.ToString();
    }
}
