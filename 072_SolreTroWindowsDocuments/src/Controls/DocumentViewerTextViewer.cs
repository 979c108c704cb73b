using SolreTro.Documents.Pdf;
using SolreTro.Windows.Documents.Dialogs;
using System;
using System.Windows;

namespace SolreTro.Windows.Documents.Controls;

/// <summary>
/// Used to show text for the OCR tools window
/// </summary>
public class DocumentViewerTextViewer
{
    /// <summary>
    /// Created on first use and cleared when closed, because a closed window cannot be reopened.
    /// </summary>
    private GenericTextViewer dataWindow;

    /// <summary>
    /// Simple initializAtion
    /// </summary>
    public DocumentViewerTextViewer()
    {
    }

    /// <summary>
    /// Owner is taken from the current main window when the window is created and becomes null when
    /// there is no application.
    /// </summary>
    public GenericTextViewer DataWindow
    {
        get
        {
            if (dataWindow == null)
            {
                dataWindow = new GenericTextViewer();
                dataWindow.Closed += DataWindow_Closed;
                dataWindow.Owner = Application.Current?.MainWindow;
            }
            return dataWindow;
        }
    }

    /// <summary>
    /// Gets a value whther the window is currently visible
    /// </summary>
    public bool IsVisible => DataWindow.IsVisible;

    /// <summary>
    /// Shows the text for a page OCR
    /// </summary>
    /// <param name="ocrPageData"></param>
    /// <exception cref="ArgumentNullException"></exception>
    public void DisplayPageData(OcrPageData ocrPageData)
    {
        if (ocrPageData == null)
        {
            throw new ArgumentNullException(nameof(ocrPageData));
        }

        (DataWindow.DataContext as TextBoxViewModel).Text = ocrPageData.DisplayText;
        DataWindow.Show();
    }

    /// <summary>
    /// Shows the text for a page text get operation
    /// </summary>
    /// <param name="pdfPageText"></param>
    /// <exception cref="ArgumentNullException"></exception>
    public void DisplayPageData(PdfPageText pdfPageText)
    {
        // Unlike the OCR and string overloads, this also fills the character, line, word and page
        // counts.
        if (pdfPageText == null)
        {
            throw new ArgumentNullException(nameof(pdfPageText));
        }

        var textBoxViewModel = DataWindow.DataContext as TextBoxViewModel;
        textBoxViewModel.Text = pdfPageText.Text;
        textBoxViewModel.NumberOfCharacters = pdfPageText.CharacterCount;
        textBoxViewModel.NumberOfLines = pdfPageText.Lines;
        textBoxViewModel.NumberOfWords = pdfPageText.WordCount;
        textBoxViewModel.PageNumber = pdfPageText.PageNumber;
        DataWindow.Show();
    }

    /// <summary>
    /// Only the text is set; counts from an earlier page text call stay in the view model.
    /// </summary>
    public void DisplayPageData(string text)
    {
        (DataWindow.DataContext as TextBoxViewModel).Text = text;
        DataWindow.Show();
    }

    /// <summary>
    /// Ensures the window is hidden
    /// </summary>
    public void HideWindows()
    {
        if (DataWindow is not null)
        {
            DataWindow.Hide();
        }
    }

    /// <summary>
    /// Clearing the field makes the next DataWindow access build a new window.
    /// </summary>
    private void DataWindow_Closed(object sender, EventArgs e)
    {
        dataWindow.Closed -= DataWindow_Closed;
        dataWindow = null;
    }
}
