/*
 * A document viewer for a bibliographic source. It takes its title and summary from the source
 * view model, and any reported change to Summary is written back to that source. GetOcrText always
 * returns a fixed resource string instead of extracting text.
 */
using SolreTro.Windows.Documents.ViewModels;
using SolreTro.Windows.Word.ViewModels;

namespace CitationEditor.ViewModels
{
	/// <summary>
	/// Represents a DocumentViewer specifically used for Openning Bibliographic Source Summary
	/// </summary>
	public class ViewerDocumentBibliographicSourceViewModel : ViewerDocumentViewModel
	{
		#region Fields
		private BibliographicSourceViewModel bibliographicSourceViewModel;
		#endregion

		#region Constructors and Setup
		public ViewerDocumentBibliographicSourceViewModel(BibliographicSourceViewModel bibliographicSourceViewModel, string fileLocation)
		{
			// bibliographicSourceViewModel must not be null. It is stored before Summary is
			// assigned because, if that assignment reports a Summary change, OnPropertyChanged
			// writes through this field.
			this.bibliographicSourceViewModel = bibliographicSourceViewModel;
			this.DisplayName = Properties.Resources.DocumentViewerHeaderText + " - " + bibliographicSourceViewModel.TagName;
			this.FileLocation = fileLocation;
			this.Summary = bibliographicSourceViewModel.Summary;
		}
		#endregion

		public override string GetOcrText()
		{
			return Properties.Resources.OCRTextNotAvaliable;
		}

		#region Change Handlers
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			// The base handler runs first, then the edited summary is copied to the source so
			// edits in the viewer are kept on it.
			if (propertyName =="Summary")
			{
				bibliographicSourceViewModel.Summary = this.Summary;
			}
		}
		#endregion
	}
}
