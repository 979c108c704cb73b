using System.Text;

namespace SolreTro.OpenXml.Office.Excel.Result;

/// <summary>
/// Process Sheet Result.
/// </summary>
public class ProcessSheetResult
{
    /// <summary>
    /// Sheet Name.
    /// </summary>
    public string? Name { get; set; }

    /// <summary>
    /// Convert Sheet.
    /// </summary>
    public ConvertSheet? ConvertSheet { get; set; }

    /// <summary>
    /// Current Row as Requested by next function (therefore it may not be the current).
    /// </summary>
    public int CurrentRow { get; set; }

    /// <summary>
    /// List of Process Table Results.
    /// </summary>
    public List<ProcessTableResult> ProcessTableResults { get; set; } = new List<ProcessTableResult>();

    /// <summary>
    /// Get Results.
    /// </summary>
    /// <param name="verbose">Determines if we display all the levels or restrict it to ones with actual errors.</param>
    /// <returns>Results</returns>
    public string GetResults(bool verbose)
    {
        // The sheet name is always listed; only the table entries below it change with verbose.
        StringBuilder sb = new StringBuilder();
        sb.AppendLine($"   Name: {Name}");

        // Tables are listed in the order they were added.
        foreach (ProcessTableResult processTableResult in this.ProcessTableResults)
        {
            sb.AppendLine(processTableResult.GetResults(verbose));
        }

        return sb.ToString();
    }
}
