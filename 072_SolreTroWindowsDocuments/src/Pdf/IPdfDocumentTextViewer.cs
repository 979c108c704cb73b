using SolreTro.Windows.Documents.Controls;

namespace SolreTro.Windows.Documents.Pdf;

/// <summary>
/// An interface implemented by any control who supports displaying PDF files as text (OCR).
/// </summary>
public interface IPdfDocumentTextViewer 
{
  /// <summary>
  /// The textbox the underlying viewer supports to allow PDFs displayed as OCR text.
  /// </summary>
  public DocumentViewerTextViewer DocumentViewerTextBox { get; set; }
  /// <summary>
  /// Specifies whether to display the document in the viewer or textbox.
  /// </summary>
  public bool DisplayTextInViewer { get; set; }
  /// <summary>
  /// Will load the current documents text into the supported textbox.
  /// </summary>
  public void DisplayTextCurrentPage();
}
