/*
 * Common base for documents shown in the viewer, carrying a display name, an editable summary,
 * annotations and a file location, each raising change notifications. Subclasses supply
 * GetOcrText, which returns the document's OCR text from their own source.
 */
using SolreTro.DataTypes.ViewModel;
using SolreTro.Documents;
using SolreTro.Documents.Pdf.PdfAnnotation;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SolreTro.Windows.Documents.ViewModels
{
    public abstract class ViewerDocumentBaseViewModel : ViewModelBase, IViewerDocumentFile
    {
        private string displayName;
        private string summary;
        /// <summary>
        /// Starts as an empty collection, so readers see no annotations rather than null until one
        /// is assigned.
        /// </summary>
        private IEnumerable<IPdfAnnotationBase> annotations = new ObservableCollection<IPdfAnnotationBase>();
        private string fileLocation;

        public string DisplayName
        {
            get => displayName;
            set => ChangeProperty(ref displayName, value);
        }

        public string Summary
        {
            get => summary;
            set => ChangeProperty(ref summary, value);
        }

        public abstract string GetOcrText();

        public IEnumerable<IPdfAnnotationBase> Annotations
        {
            get => annotations;
            set => ChangeProperty(ref annotations, value);
        }

        public string FileLocation
        {
            get => fileLocation;
            set => ChangeProperty(ref fileLocation, value);
        }
    }
}
