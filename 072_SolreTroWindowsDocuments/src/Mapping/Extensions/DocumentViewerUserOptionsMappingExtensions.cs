/*
 * Copies viewer user options between the stored DocumentViewerUserOptions form and its view model,
 * in both directions. Each method returns null for null input and copies the six scalar settings
 * by assignment. It then maps the ViewerFiles list element by element through the ViewerFile
 * extension methods, so each file entry becomes a new object.
 */
using System.Collections.ObjectModel;
using System.Linq;
using SolreTro.Windows.Documents.Viewer;
using SolreTro.Windows.Documents.ViewModels;

namespace SolreTro.Windows.Documents.Mapping.Extensions;

/// <summary>
/// Extensions to map classes between View and ViewModel classes
/// </summary>
public static class DocumentViewerUserOptionsMappingExtensions
{
    public static DocumentViewerUserOptionsViewModel? ToViewModel(this DocumentViewerUserOptions? source)
    {
        if (source == null)
        {
            return null;
        }

        var viewModel = new DocumentViewerUserOptionsViewModel
        {
            ViewerFileSizeOption = source.ViewerFileSizeOption,
            PromptBasedOnFileSizeVisible = source.PromptBasedOnFileSizeVisible,
            IsToolBarExpanded = source.IsToolBarExpanded,
            IsDetailsBarExpanded = source.IsDetailsBarExpanded,
            ThumbnailSizeProgrammaticId = source.ThumbnailSizeProgrammaticId,
            ZoomOption = source.ZoomOption,
        };

        // When the source list is null, ViewerFiles keeps the view model's initial value. A null
        // element maps to a null entry, because the element mapping returns null for null.
        if (source.ViewerFiles != null)
        {
            viewModel.ViewerFiles = new ObservableCollection<ViewerFileViewModel>(source.ViewerFiles.Select(vf => vf.ToViewModel()));
        }


        return viewModel;
    }

    public static DocumentViewerUserOptions? ToDocumentViewerUserOptions(this DocumentViewerUserOptionsViewModel? source)
    {
        if (source is null)
        {
            return null;
        }

        var viewModel = new DocumentViewerUserOptions
        {
            ViewerFileSizeOption = source.ViewerFileSizeOption,
            PromptBasedOnFileSizeVisible = source.PromptBasedOnFileSizeVisible,
            IsToolBarExpanded = source.IsToolBarExpanded,
            IsDetailsBarExpanded = source.IsDetailsBarExpanded,
            ThumbnailSizeProgrammaticId = source.ThumbnailSizeProgrammaticId,
            ZoomOption = source.ZoomOption,
        };

        if (source.ViewerFiles != null)
        {
            // ToList gives the options object its own list, so the view model's collection is not
            // shared with it.
            viewModel.ViewerFiles = source.ViewerFiles.Select(vf => vf.ToViewerFile()).ToList();
        }


        return viewModel;
    }
}
