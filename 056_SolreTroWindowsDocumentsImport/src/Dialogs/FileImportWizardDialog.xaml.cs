/*
 * Hosts the file import wizard inside a standard dialog and passes its results outward. Once the
 * template is applied, the wizard's FileImported events are re-raised to this dialog's own
 * subscribers. The cancel and finish handlers turn the wizard's outcome into a false or true
 * dialog result.
 */
using System;

using System.Windows;

using SolreTro.Windows.Documents.Import.Controls;
using SolreTro.Windows.Dialogs;

namespace SolreTro.Windows.Documents.Import.Dialogs
{
  public partial class FileImportWizardDialog : StandardDialog, IImportItemPublisher
	{
    #region Constructors

    public FileImportWizardDialog()
      : base()
    {
      InitializeComponent();
    }

    #endregion

    #region Events

    public event EventHandler<FileImportedEventArgs> FileImported;

    #endregion

    #region Methods

    public override void OnApplyTemplate()
    {
      base.OnApplyTemplate();

      // The as-cast yields null if the named part is absent or of another type, and the relay is
      // then not wired.
      var fileImportWizard = FindName(nameof(PART_FileImportWizard)) as FileImportWizard;
      if (fileImportWizard != null)
      {
        fileImportWizard.FileImported += FileImportedHandler;
      }
    }

    private void FileImportedHandler(object sender, FileImportedEventArgs e)
    {
      // Keeps the wizard's original sender, not this dialog.
      FileImported?.Invoke(sender, e);
    }

    private void WizardCanceledHandler(object sender, RoutedEventArgs e)
    {
      // False marks the dialog as cancelled, as opposed to finished.
      BindableDialogResult = false;
    }

    private void WizardFinishedHandler(object sender, RoutedEventArgs e)
    {
      BindableDialogResult = true;
    }

    #endregion
  }
}
