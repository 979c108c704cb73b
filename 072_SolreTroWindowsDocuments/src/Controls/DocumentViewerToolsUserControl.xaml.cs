using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using System.Windows.Resources;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows;

namespace SolreTro.Windows.Documents.Controls;

/// <summary>
/// Interaction logic for DocumentViewerToolsUserControl.xaml
/// </summary>
public partial class DocumentViewerToolsUserControl : UserControl
{
    /// <summary>
    /// Loads the XAML layout holding the tool buttons (OCR, splitter, redaction, annotations).
    /// </summary>
    public DocumentViewerToolsUserControl()
    {
        InitializeComponent();
    }
}
