/*
 * Resets a user options view model to its defaults: the file size option becomes AllowAll, and a
 * fresh ViewerFiles collection is filled from ViewerFile's default file settings, each mapped to a
 * ViewerFileViewModel.
 */
using SolreTro.Windows.Documents.Mapping.Extensions;
using SolreTro.Windows.Documents.Viewer;
using System.Collections.ObjectModel;
using System.Linq;


namespace SolreTro.Windows.Documents.ViewModels
{
    public static class DocumentViewerUserOptionsExtensions
    {
        public static void SetDefaultDocumentViewerUserSettingsViewModel(this DocumentViewerUserOptionsViewModel documentViewerUserSettingsViewModel)
        {
            if (documentViewerUserSettingsViewModel is null)
            {
                documentViewerUserSettingsViewModel = new DocumentViewerUserOptionsViewModel();
            }

            documentViewerUserSettingsViewModel.ViewerFileSizeOption = ViewerFileSizeOption.AllowAll;
            // The collection is assigned before it is filled, so the options view model wraps it
            // through its own OnPropertyChanged, and each later add is seen by that wrapper.
            documentViewerUserSettingsViewModel.ViewerFiles = new ObservableCollection<ViewerFileViewModel>();

            var fileSettings = ViewerFile.GetDefaultFileSettings().ToList();

            foreach (var fileSetting in fileSettings)
            {
                documentViewerUserSettingsViewModel.ViewerFiles.Add(fileSetting.ToViewModel());
            }
        }
    }
}
