/*
 * Code-behind for the document viewer's user options control; its only logic is the constructor's
 * InitializeComponent call, which builds the layout declared in XAML.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Xps.Serialization;
using SolreTro.Windows.Documents.Viewer;
using SolreTro.Windows.Documents.ViewModels;
using Microsoft.Extensions.DependencyInjection;


namespace SolreTro.Windows.Documents.Controls;

/// <summary>
/// Interaction logic for DocumentViewerUserOptionsUserControl.xaml
/// </summary>
public partial class DocumentViewerUserOptionsUserControl : UserControl
{
    public DocumentViewerUserOptionsUserControl()
    {
        InitializeComponent();
    }
}
