/*
 * Asks for a file name with a save dialog and, when confirmed, writes the diagram as an image into
 * that file and shows a success alert; cancelling does nothing.
 */
using System.IO;
using SolreTro.Windows.Controls.Properties;
using SolreTro.Windows.Dialogs;
using Microsoft.Win32;

namespace SolreTro.Windows.Controls;

public class CanvasExportHandler : ICanvasExportHandler
{
    public void ExportToImage(Telerik.Windows.Controls.RadDiagram radDiagram)
    {
        var dialog = new SaveFileDialog
        {
            Filter = Resources.DiagramPngFilter,
            Title = Resources.SaveCanvasAsImage,
        };

        if (dialog.ShowDialog() == true)
        {
            // FileMode.Create replaces any existing file.
            using (var stream = File.Open(dialog.FileName, FileMode.Create))
            {
                radDiagram.ExportToImage(stream);
            }

            WrappedRadWindow.Alert(Resources.CanvasExportedSuccessfully);
        }
    }
}
