using System.Windows;
using System.Windows.Controls;

namespace SolreTro.Windows.Documents.Controls;

public partial class DocumentDetailsUserControl : UserControl
{
    public DocumentDetailsUserControl()
    {
        // Loads the buttons and summary text box from the XAML markup.
        InitializeComponent();
    }
}
