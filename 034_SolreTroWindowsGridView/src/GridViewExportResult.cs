using System.IO;

namespace SolreTro.Windows.GridView;

/// <summary>
/// Represents the result of a grid view export operation.
/// </summary>
public class GridViewExportResult
{
    /// <summary>
    /// Gets or sets the stream containing the exported data. This stream is null if the export fails.
    /// </summary>
    public Stream? Stream { get; set; }

    /// <summary>
    /// Gets or sets the number of records successfully exported.
    /// </summary>
    public int Count { get; set; }

    /// <summary>
    /// Gets or sets the error message if an exception occurs during the export process.
    /// </summary>
    public string? ErrorMessage { get; set; }
}
