/*
 * Code-behind for the viewer details control; the constructor only builds the XAML-declared
 * layout.
 */
using GdPicture14;
using System.Windows;
using System.Windows.Controls;

namespace SolreTro.Windows.Documents.Controls;

public partial class DocumentViewerDetailsUserControl : UserControl
{
    public DocumentViewerDetailsUserControl()
    {
        InitializeComponent();
    }
}
