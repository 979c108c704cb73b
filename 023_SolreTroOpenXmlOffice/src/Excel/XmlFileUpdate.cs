using System.Collections.ObjectModel;

namespace SolreTro.OpenXml.Office.Excel;

/// <summary>
/// Xml File Update.
/// </summary>
public class XmlFileUpdate
{
    #region Properties

    /// <summary>
    /// File.
    /// </summary>
    public string? File { get; set; }

    /// <summary>
    /// File Update List.
    /// </summary>
    public ICollection<RangeUpdate> FileUpdateList { get; } = new Collection<RangeUpdate>();

    #endregion


    #region Constructor

    /// <summary>
    /// Default Constructor.
    /// </summary>
    public XmlFileUpdate() { }

    #endregion
}
