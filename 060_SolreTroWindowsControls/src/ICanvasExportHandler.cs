using Telerik.Windows.Controls;

namespace SolreTro.Windows.Controls;

/// <summary>
/// Defines the contract for exporting a canvas to an image.
/// </summary>
public interface ICanvasExportHandler
{
    /// <summary>
    /// Exports the specified canvas to an image.
    /// </summary>
    /// <param name="radDiagram">The RadDiagram to export.</param>
    void ExportToImage(RadDiagram radDiagram);
}
