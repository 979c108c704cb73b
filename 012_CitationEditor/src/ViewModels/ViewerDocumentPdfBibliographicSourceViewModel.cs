/*
 * A PDF viewer for a bibliographic source. It takes its title and summary from the source view
 * model, and any reported change to Summary is written back to that source. The two-argument
 * constructor chains to the three-argument one with a null PdfDocumentDetail, so both share one
 * setup path.
 */
using CitationEditor.Helpers;
using SolreTro.Windows.Documents.ViewModels;
using SolreTro.Windows.Word.ViewModels;
using SolreTro.Documents.Pdf;

namespace CitationEditor.ViewModels
{
	/// <summary>
	/// Represents a Viewer Document specifically used for Bibliographic Source Pdf
	/// </summary>
	public class ViewerDocumentPdfBibliographicSourceViewModel : ViewerDocumentPdfViewModel
	{
		#region Fields

		private BibliographicSourceViewModel bibliographicSourceViewModel;
		#endregion

		#region Constructors and Setup
		public ViewerDocumentPdfBibliographicSourceViewModel(BibliographicSourceViewModel bibliographicSourceViewModel, string fileLocation) : this(bibliographicSourceViewModel, fileLocation, null)
		{
		}
		public ViewerDocumentPdfBibliographicSourceViewModel(BibliographicSourceViewModel bibliographicSourceViewModel, string fileLocation, PdfDocumentDetail pdfDocumentDetail)
		{
			// bibliographicSourceViewModel must not be null, since TagName and Summary are read
			// from it. It is stored first because, if the Summary assignment reports a change,
			// OnPropertyChanged writes through this field.
			this.bibliographicSourceViewModel = bibliographicSourceViewModel;
			this.DisplayName = Properties.Resources.DocumentViewerHeaderText + " - " + bibliographicSourceViewModel.TagName;
			// May be null when created through the shorter constructor.
			this.PdfDocumentDetail = pdfDocumentDetail;
			this.FileLocation = fileLocation;
			this.Summary = bibliographicSourceViewModel.Summary;
		}
		#endregion

		#region Change Handlers
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			// The base handler runs first. Only a change to Summary is copied back, and other
			// properties stay local to the viewer.
			if (propertyName == "Summary")
			{
				bibliographicSourceViewModel.Summary = this.Summary;
			}
		}
		#endregion
	}
}
