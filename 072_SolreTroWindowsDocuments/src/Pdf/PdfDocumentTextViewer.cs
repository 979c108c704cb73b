/*
 * Shows a document's page text in a DocumentViewerTextViewer, controlled by DisplayTextInViewer.
 * Switching it on displays the current page text at once, and switching it off hides the windows.
 * DocumentViewer must be set before display is switched on, because the text comes from its
 * GetPdfPageText.
 */
using SolreTro.Windows.Documents.Controls;

namespace SolreTro.Windows.Documents.Pdf
{
    public class PdfDocumentTextViewer : IPdfDocumentTextViewer
    {
        private bool displayTextInViewer;

        public PdfDocumentTextViewer()
        {
            DocumentViewerTextBox = new DocumentViewerTextViewer();
        }

        public DocumentViewer DocumentViewer { get; set; }

        public bool DisplayTextInViewer
        {
            get => displayTextInViewer;
            set
            {
                displayTextInViewer = value;

                if (displayTextInViewer)
                {
                    DisplayTextCurrentPage();
                }
                else
                {
                    DocumentViewerTextBox.HideWindows();
                }
            }
        }

        public DocumentViewerTextViewer DocumentViewerTextBox { get; set; }

        public void DisplayTextCurrentPage()
        {
            if (DisplayTextInViewer)
            {
                DocumentViewerTextBox.DisplayPageData(DocumentViewer.GetPdfPageText());
            }
        }
    }
}
