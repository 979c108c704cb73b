namespace SolreTro.DocumentProcessing;

/// <summary>
/// Settings for compressing a PDF document's page images.
/// </summary>
public class CompressionOptions
{
    /// <summary>
    /// Resolution (DPI) of the background layer when page images are replaced by MRC images.
    /// </summary>
    public float MRCImageBackgroundResolution { get; set; }
}
