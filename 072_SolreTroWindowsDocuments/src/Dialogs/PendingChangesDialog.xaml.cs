/*
 * Code-behind that only loads the pending-changes dialog's markup onto the StandardDialog base.
 */
using System.Windows;
using System.Windows.Controls;
using SolreTro.Windows.Dialogs;

namespace SolreTro.Windows.Documents.Dialogs;

public partial class PendingChangesDialog : StandardDialog
{
    public PendingChangesDialog()
    {
        InitializeComponent();
    }
}
