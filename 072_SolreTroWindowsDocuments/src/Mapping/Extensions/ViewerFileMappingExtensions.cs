/*
 * Converts a single viewer file setting between ViewerFile and ViewerFileViewModel in both
 * directions. Each call copies the file type, the size identifier and the custom maximum size into
 * a new object.
 */
using SolreTro.Windows.Documents.Viewer;
using SolreTro.Windows.Documents.ViewModels;

namespace SolreTro.Windows.Documents.Mapping.Extensions;

/// <summary>
/// Extensions to map classes between View and ViewModel classes
/// </summary>
public static class ViewerFileMappingExtensions
{
    /// <summary>
    /// Returns null for null input, so a null entry in a file list maps to a null entry when the
    /// options mapping projects the list.
    /// </summary>
    public static ViewerFileViewModel? ToViewModel(this ViewerFile? source)
    {
        if (source == null)
        {
            return null;
        }

        return new ViewerFileViewModel
        {
            ViewerFileType = source.ViewerFileType,
            ViewerFileSizeProgrammaticId = source.ViewerFileSizeProgrammaticId,
            CustomMaxFileSize = source.CustomMaxFileSize
        };
    }

    public static ViewerFile? ToViewerFile(this ViewerFileViewModel? source)
    {
        if (source is null)
        {
            return null;
        }

        return new ViewerFile
        {
            ViewerFileType = source.ViewerFileType,
            ViewerFileSizeProgrammaticId = source.ViewerFileSizeProgrammaticId,
            CustomMaxFileSize = source.CustomMaxFileSize
        };
    }
}
