namespace SolreTro.Windows.Reporting;

/// <summary>
/// Properties of a Telerik RadDocument
/// </summary>
public class RadDocumentProperties
{
    public RadDocumentProperties()
    {
        // The property initializer already sets this, so the constructor assigns a fresh empty
        // dictionary a second time.
        AdditionalProperties = [];
    }
    #region public properties
    /// <summary>
    /// Gets or sets the document version
    /// </summary>
    public string? Version { get; set; }

    /// <summary>
    /// Gets or sets the document layout mode
    /// </summary>
    public string LayoutMode { get; set; }

    /// <summary>
    /// Gets or sets the default line spacing multiple
    /// </summary>
    public string LineSpacing { get; set; }

    /// <summary>
    /// Gets or sets the default line spacing type
    /// </summary>
    public string LineSpacingType { get; set; }

    /// <summary>
    /// Gets or sets the default paragraph spacing after value
    /// </summary>
    public string ParagraphDefaultSpacingAfter { get; set; }

    /// <summary>
    /// Gets or sets the default paragraph spacing before value
    /// </summary>
    public string ParagraphDefaultSpacingBefore { get; set; }

    /// <summary>
    /// Gets or sets the selected bibliographic style name
    /// </summary>
    public string SelectedBibliographicStyleName { get; set; }

    /// <summary>
    /// Gets or sets the document style name
    /// </summary>
    public string StyleName { get; set; }

    /// <summary>
    /// Gets or sets the document tag for custom metadata
    /// </summary>
    public string Tag { get; set; }

    /// <summary>
    /// Gets or sets additional custom properties if needed
    /// </summary>
    public Dictionary<string, string> AdditionalProperties { get; set; } = [];

    #endregion public properties
}
