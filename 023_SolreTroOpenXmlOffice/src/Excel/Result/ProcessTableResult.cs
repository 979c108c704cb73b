using System.Text;

namespace SolreTro.OpenXml.Office.Excel.Result;

/// <summary>
/// Process Table Result.
/// </summary>
public class ProcessTableResult
{
    /// <summary>
    /// Table.
    /// </summary>
    public Table? Table { get; internal set; }

    /// <summary>
    /// Is it a Sub Table?
    /// </summary>
    public bool SubTable { get; set; }

    /// <summary>
    /// Sheet Name.
    /// </summary>
    public string? SheetName { get; internal set; }

    /// <summary>
    /// Convert Sheet.
    /// </summary>
    public ConvertSheet? ConvertSheet { get; internal set; }

    /// <summary>
    /// Missing Search Table.
    /// </summary>
    public bool MissingSearchTable { get; internal set; }

    /// <summary>
    /// Header row start not set.
    /// </summary>
    public bool HeaderRowStartNotSet { get; internal set; }

    /// <summary>
    /// Search header row start.
    /// </summary>
    public bool SearchHeaderRowStart { get; internal set; }

    /// <summary>
    /// Stop on first empty row.
    /// </summary>
    public bool StopOnFirstEmptyRow { get; internal set; }

    /// <summary>
    /// Output table name (header row applied).
    /// </summary>
    public bool HeaderRowApplied { get; internal set; }

    /// <summary>
    /// Processed rows.
    /// </summary>
    public int ProcessedRows { get; internal set; }

    /// <summary>
    /// Table number.
    /// </summary>
    public int TableNumber { get; internal set; }

    /// <summary>
    /// Row Start.
    /// </summary>
    public int RowStart { get; internal set; }

    /// <summary>
    /// Search Table Name Found.
    /// </summary>
    public bool SearchTableNameFound { get; internal set; }

    /// <summary>
    /// Search Table Name Found Row.
    /// </summary>
    public int SearchTableNameFoundRow { get; internal set; }

    /// <summary>
    /// How many rows added (subtable).
    /// </summary>
    public int DataRowAdded { get; internal set; }

    /// <summary>
    /// How many rows added (Kvp).
    /// </summary>
    public int DataRowAddedKvp { get; internal set; }

    /// <summary>
    /// Get Results.
    /// </summary>
    /// <param name="verbose">Determines if we display all the levels or restrict it to ones with actual errors.</param>
    /// <returns>Results</returns>
    public string GetResults(bool verbose)
    {
        StringBuilder sb = new StringBuilder();
        // The summary shows DataRowAdded only; DataRowAddedKvp appears only in verbose output.
        sb.AppendLine($"      SheetName: {SheetName} | ProcessedRows: {ProcessedRows} | DataRows: {DataRowAdded}");

        if (verbose)
        {
            sb.AppendLine($"                       SubTable: {SubTable}");
            sb.AppendLine($"                      SheetName: {SheetName}");
            sb.AppendLine($"             MissingSearchTable: {MissingSearchTable}");
            sb.AppendLine($"           HeaderRowStartNotSet: {HeaderRowStartNotSet}");
            sb.AppendLine($"           SearchHeaderRowStart: {SearchHeaderRowStart}");
            sb.AppendLine($"            StopOnFirstEmptyRow: {StopOnFirstEmptyRow}");
            // These labels differ from the properties they print: OutputTableName shows
            // HeaderRowApplied, and the next lines reuse the labels StopOnFirstEmptyRow,
            // TableNameSearchValue and RowStart for ProcessedRows, TableNumber,
            // SearchTableNameFound and SearchTableNameFoundRow. Read the values by their order in
            // this list, not by their labels.
            sb.AppendLine($"                OutputTableName: {HeaderRowApplied}");
            sb.AppendLine($"            StopOnFirstEmptyRow: {ProcessedRows}");
            sb.AppendLine($"           TableNameSearchValue: {TableNumber}");
            sb.AppendLine($"                       RowStart: {RowStart}");
            sb.AppendLine($"           TableNameSearchValue: {SearchTableNameFound}");
            sb.AppendLine($"                       RowStart: {SearchTableNameFoundRow}");
            sb.AppendLine($"                DataRowAddedKvp: {DataRowAddedKvp}");
        }

        // Table and its TableExportResult must both be set before this runs, or it throws.
        sb.AppendLine(this.Table.TableExportResult.GetResults(verbose));

        return sb.ToString();
    }
}
