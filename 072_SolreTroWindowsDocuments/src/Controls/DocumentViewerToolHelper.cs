using System.Windows.Input;
using SolreTro.Windows.Input;
using SolreTro.Windows.Documents;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using System.Windows.Resources;
using SolreTro.Windows.Controls;

namespace SolreTro.Windows.Documents.Controls;

/// <summary>
/// Provides the ability of the host application to show/hide the tools (even though it does not know the contents) - so the user can have access. 
/// </summary>
public class DocumentViewerToolHelper
{
    /// <summary>
    /// The commands only flip the viewer's ShowDocument...Tool flags (OCR, splitter, redaction,
    /// annotations), so the host can bind them without knowing the tool contents.
    /// </summary>
    public DocumentViewerToolHelper(DocumentViewer documentViewer)
    {
        this.documentViewer = documentViewer;
        ShowOCRToolBarCommand = new SolreTro.Windows.Input.RelayCommand(ExecuteShowOCRToolBarCommand);
        HideOCRToolBarCommand = new SolreTro.Windows.Input.RelayCommand(ExecuteHideOCRToolBarCommand);
        ShowSplitterToolBarCommand = new SolreTro.Windows.Input.RelayCommand(o => documentViewer.ShowDocumentSplitterTool = true);
        HideSplitterToolBarCommand = new SolreTro.Windows.Input.RelayCommand(o => documentViewer.ShowDocumentSplitterTool = false);
        ShowRedactionToolBarCommand = new SolreTro.Windows.Input.RelayCommand(o => documentViewer.ShowDocumentRedactionTool = true);
        HideRedactionToolBarCommand = new SolreTro.Windows.Input.RelayCommand(o => documentViewer.ShowDocumentRedactionTool = false);
        ShowAnnotationsToolBarCommand = new SolreTro.Windows.Input.RelayCommand(o => documentViewer.ShowDocumentAnnotationsTool = true);
        HideAnnotationsToolBarCommand = new SolreTro.Windows.Input.RelayCommand(o => documentViewer.ShowDocumentAnnotationsTool = false);
    }

    /// <summary>
    /// Every command execution dereferences this, so the viewer passed in must not be null.
    /// </summary>
    private DocumentViewer documentViewer { get; }

    /// <summary>
    /// Show the tool bar
    /// </summary>
    public ICommand ShowOCRToolBarCommand { get; }

    public ICommand HideOCRToolBarCommand { get; }

    public ICommand ShowSplitterToolBarCommand { get; }

    public ICommand HideSplitterToolBarCommand { get; }

    public ICommand ShowRedactionToolBarCommand { get; }

    public ICommand HideRedactionToolBarCommand { get; }

    public ICommand ShowAnnotationsToolBarCommand { get; }

    public ICommand HideAnnotationsToolBarCommand { get; }

    private void ExecuteShowOCRToolBarCommand(object obj)
    {
        documentViewer.ShowDocumentOCRTool = true;
    }

    private void ExecuteHideOCRToolBarCommand(object obj)
    {
        documentViewer.ShowDocumentOCRTool = false;
    }
}
