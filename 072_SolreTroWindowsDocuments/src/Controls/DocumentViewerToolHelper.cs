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
    /// The commands only flip ShowDocumentOCRTool on the viewer, so the host can bind them without
    /// knowing the tool contents.
    /// </summary>
    public DocumentViewerToolHelper(DocumentViewer documentViewer)
    {
        this.documentViewer = documentViewer;
        ShowOCRToolBarCommand = new SolreTro.Windows.Input.RelayCommand(ExecuteShowOCRToolBarCommand);
        HideOCRToolBarCommand = new SolreTro.Windows.Input.RelayCommand(ExecuteHideOCRToolBarCommand);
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

    private void ExecuteShowOCRToolBarCommand(object obj)
    {
        documentViewer.ShowDocumentOCRTool = true;
    }

    private void ExecuteHideOCRToolBarCommand(object obj)
    {
        documentViewer.ShowDocumentOCRTool = false;
    }
}
