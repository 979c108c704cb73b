/*
 * Editable form of the document viewer user options, with change notification for each setting. It
 * also watches the ViewerFiles collection: when the property is replaced, the old wrapper is
 * unsubscribed and disposed before the change, and a new ObservablePropertyCollectionWrapper is
 * created around the new collection after it. Any change the wrapper reports is raised again as a
 * single property change on this object. Setting ViewerFileSizeOption also updates
 * PromptBasedOnFileSizeVisible.
 */
using SolreTro.DataTypes.ViewModel;
using SolreTro.Windows.Collections.ObjectModel;
using SolreTro.Windows.Documents.Mapping.Extensions;
using SolreTro.Windows.Documents.Viewer;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;


namespace SolreTro.Windows.Documents.ViewModels
{
    public class DocumentViewerUserOptionsViewModel : ViewModelBase
    {
        private bool allFileSizes;
        private bool promptBasedOnFileSizeVisible;
        private ObservablePropertyCollectionWrapper<ViewerFileViewModel> collectionWrapper;
        private ObservableCollection<ViewerFileViewModel> viewerFiles;

        private ViewerFileSizeOption viewerFileSizeOption;

        private bool isToolBarExpanded;
        private bool isDetailsBarExpanded;

        private string thumbnailSizeProgrammaticId;

        private string zoomOption;

        public ViewerFileSizeOption ViewerFileSizeOption
        {
            get => viewerFileSizeOption;
            set => ChangeProperty(ref viewerFileSizeOption, value);
        }
        public bool PromptBasedOnFileSizeVisible
        {
            get => promptBasedOnFileSizeVisible;
            set => ChangeProperty(ref promptBasedOnFileSizeVisible, value);
        }

        public ObservableCollection<ViewerFileViewModel> ViewerFiles
        {
            get => viewerFiles;
            set => ChangeProperty(ref viewerFiles, value);
        }

        /// <summary>
        /// Calls GetViewerFileSizes on every read; nothing is cached here.
        /// </summary>
        public List<ViewerFileSize> ViewerFileSizes => ViewerFileSize.GetViewerFileSizes();

        public bool IsToolBarExpanded
        {
            get => isToolBarExpanded;
            set => ChangeProperty(ref isToolBarExpanded, value);
        }

        public bool IsDetailsBarExpanded
        {
            get => isDetailsBarExpanded;
            set => ChangeProperty(ref isDetailsBarExpanded, value);
        }

        public string ThumbnailSizeProgrammaticId
        {
            get => thumbnailSizeProgrammaticId;
            set => ChangeProperty(ref thumbnailSizeProgrammaticId, value);
        }

        public string ZoomOption
        {
            get => zoomOption;
            set => ChangeProperty(ref zoomOption, value);
        }

        protected override bool OnPropertyChanging(string propertyName)
        {
            var baseHasCanceled = base.OnPropertyChanging(propertyName);

            // Teardown happens in the changing step, before the field is replaced, so it acts on
            // the outgoing collection's wrapper; if the base cancels the change, the wrapper is
            // kept.
            if (!baseHasCanceled && propertyName == nameof(ViewerFiles) && ViewerFiles is not null)
            {
                // The weak handler means the wrapper's event does not by itself keep this view
                // model alive.
                WeakEventManager<ObservablePropertyCollectionWrapper<ViewerFileViewModel>, EventArgs>.RemoveHandler(collectionWrapper, "AnyChanged", OnAnyChangedEventHandler);

                collectionWrapper?.Dispose();
                collectionWrapper = null;
            }

            return baseHasCanceled;
        }

        private void OnAnyChangedEventHandler(object sender, EventArgs e)
        {
            // The raised name is the composed string "ViewerFile.ViewerFileViewModel", not a
            // property of this class, so listeners must match that exact text.
            RaisePropertyChanged($"{nameof(ViewerFile)}.{nameof(ViewerFileViewModel)}");
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == nameof(ViewerFiles))
            {
                if (ViewerFiles is not null)
                {
                    // A null collection gets no wrapper, so no change events are forwarded until a
                    // non-null collection is set.
                    collectionWrapper = new ObservablePropertyCollectionWrapper<ViewerFileViewModel>(ViewerFiles);
                    WeakEventManager<ObservablePropertyCollectionWrapper<ViewerFileViewModel>, EventArgs>.AddHandler(collectionWrapper, "AnyChanged", OnAnyChangedEventHandler);
                }
            }
            else if (propertyName == nameof(ViewerFileSizeOption))
            {
                // The size prompt shows only for DefinedFileSize; for example, switching to
                // AllowAll hides it.
                PromptBasedOnFileSizeVisible = ViewerFileSizeOption == ViewerFileSizeOption.DefinedFileSize;
            }
        }
    }
}
