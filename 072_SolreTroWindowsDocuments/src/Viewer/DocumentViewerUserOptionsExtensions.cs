/*
 * Resets an existing DocumentViewerUserOptions in place to defaults: file-size option AllowAll,
 * the default per-type size list, collapsed tool and details bars, the default thumbnail size id
 * and the fit-page-width zoom text from resources.
 */
using System.IO.Compression;
using SolreTro.Windows.Documents.Controls;
using SolreTro.Extensions;
using SolreTro.Windows.Documents.Properties;
using ThumbnailSize = SolreTro.Windows.Documents.Controls.ThumbnailSize;

namespace SolreTro.Windows.Documents.Viewer;

public static class DocumentViewerUserOptionsExtensions
{
    public static void SetDefaultDocumentViewerUserSettings(this DocumentViewerUserOptions documentViewerUserSettings)
    {
        if (documentViewerUserSettings == null)
        {
            documentViewerUserSettings = new DocumentViewerUserOptions();
        }

        documentViewerUserSettings.ViewerFileSizeOption = ViewerFileSizeOption.AllowAll;
        // Each call gets a newly built list, so the options object never shares ViewerFile entries
        // with another instance.
        documentViewerUserSettings.ViewerFiles = ViewerFile.GetDefaultFileSettings();
        documentViewerUserSettings.IsToolBarExpanded = false;
        documentViewerUserSettings.IsDetailsBarExpanded = false;
        documentViewerUserSettings.ThumbnailSizeProgrammaticId = ThumbnailSize.Default.ProgrammaticId;
        documentViewerUserSettings.ZoomOption = Resources.FitPageWidthText;
    }
}
