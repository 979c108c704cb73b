/*
 * Holds only the control's XAML initialization; it has no logic of its own.
 */
using Telerik.Windows.Controls;
using System.Windows;
using System.Windows.Controls;

namespace SolreTro.Windows.Word;

/// <summary>
/// Interaction logic for ImportSupportingDocumentControl.xaml
/// </summary>
public partial class ImportSupportingDocumentControl : UserControl
{
    public ImportSupportingDocumentControl()
    {
        InitializeComponent();

    }
}
