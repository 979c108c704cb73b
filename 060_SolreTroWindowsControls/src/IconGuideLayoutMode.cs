namespace SolreTro.Windows.Controls;

/// <summary>
/// Determines how an icon responds to canvas zoom when embedded
/// in an icon guide.
/// </summary>
public enum IconGuideLayoutMode
{
    /// <summary>
    /// Default. Bind icon width/height via a ZoomIconSize MultiBinding so the
    /// icon scales 1:1 with CanvasBase.ZoomAmount.
    /// </summary>
    ZoomScaledIconSize,

    /// <summary>
    /// Size the icon directly via a single IconSize binding (typically an
    /// RDS token like "xLargeIconSize"), independent of zoom.
    /// </summary>
    FixedScreenPixels,

    /// <summary>Alias for <see cref="ZoomScaledIconSize"/>.</summary>
    FillAvailable = ZoomScaledIconSize,

    /// <summary>Alias for <see cref="FixedScreenPixels"/>.</summary>
    FixedIconSize = FixedScreenPixels
}
