/*
 * Loads the progress window's markup and adds no behaviour of its own.
 */
using System.Windows;

namespace SolreTro.Windows.Documents.Dialogs;

public partial class ProgressWindow : Window
{
    public ProgressWindow()
    {
        InitializeComponent();
    }
}
