/*
 * Dialog window whose constructor only builds its generated components, adding no other behaviour.
 */
using SolreTro.Windows.Dialogs;
using System.Windows;

namespace CitationEditor;

public partial class LinkedReportStatOptionWindow : BindableDialog
{
    public LinkedReportStatOptionWindow()
    {
        InitializeComponent();
    }
}
