/*
 * Backs a report tree that previews the selected item and can restore an opened-file backup.
 * Setting SelectedReportItem or ShowDocumentViewer raises a property change that OnPropertyChanged
 * routes to DisplaySelectedReportItem. That method finds a file to show, turns .xaml into a
 * temporary .docx or copies .json to a temporary .txt, and caches the result in the item's
 * FileInfoDisplay. It then publishes the file's path in SourcePath and sets AllowRestoreBackup
 * from the type of the item's base object. The restore command asks the selected backup for a
 * citation report file and reports the outcome in an alert.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Windows.Input;

using Telerik.Windows.Data;

using SolreTro.Windows.Input;
using SolreTro.Windows.Dialogs;
using SolreTro.DataTypes.ViewModel;
using SolreTro.OpenXml.Office.Word.TelerikExtension;

using Telerik.Windows.Documents.Model;

namespace SolreTro.Windows.Reporting.ViewModels
{
	/// <summary>
	/// This class is the view model of the report tree, which is used for the backup preview
	/// </summary>
	public class ReportTreeItemsViewModel : ViewModelBase
    {
        #region Fields
        /// <summary>
        /// Static, so one value is shared by every instance; it is exposed through ApplicationName.
        /// </summary>
        public static string StorageApplicationName;
        /// <summary>
        /// Backing store for both ReportItems and FileOptionItems, so these two properties are
        /// aliases of one collection.
        /// </summary>
        private ObservableCollection<ReportTreeItem> reportItems;
        /// <summary>
        /// Backing store for both SelectedReportItem and SelectedFileOptionItem, so setting either
        /// changes what the other returns.
        /// </summary>
        private ReportTreeItem selectedReportItem;
        private string sourcePath;
        private string unsupportedFormatFile;
        private bool showDocumentViewer;
        private bool allowRestoreBackup;
		private bool inspectionReportFileOptionsVisible;
		private string fileOptionsText;
		private string promptShowFile;
		#endregion

		#region Constructors
		/// <summary>
		/// This class is the view model of the report tree, which is used for the backup preview. 
		/// It inherits from <see cref="ViewModelBase"/>
		/// </summary>
		public ReportTreeItemsViewModel()
        {
            // The can-execute predicate always returns true, so the handler itself must check that
            // a usable item is selected.
            this.RestoreSelectedBackUpCommand = new SolreTro.Windows.Input.RelayCommand(RestoreSelectedBackUpCommandHandler, o => true);
        }
        #endregion

        #region Properties

        public ObservableCollection<ReportTreeItem> ReportItems
        {
            get
            {
                return this.reportItems;
            }

            set
            {
                this.ChangeProperty(ref this.reportItems, value);
            }
        }
        public ReportTreeItem SelectedReportItem
        {
            get
            {
                return this.selectedReportItem;
            }
            set
            {
                this.ChangeProperty(ref this.selectedReportItem, value);
            }
        }
        public ObservableCollection<ReportTreeItem> FileOptionItems
        {
            get
            {
                return this.reportItems;
            }

            set
            {
                this.ChangeProperty(ref this.reportItems, value);
            }
        }
        public ReportTreeItem SelectedFileOptionItem
        {
            get
            {
                return this.selectedReportItem;
            }
            set
            {
                this.ChangeProperty(ref this.selectedReportItem, value);
            }
        }
        public string SourcePath
        {
            get
            {
                return this.sourcePath;
            }
            set
            {
                this.ChangeProperty(ref this.sourcePath, value);
            }
        }
        public string UnsupportedFormatFile
        {
            get 
            {
                return this.unsupportedFormatFile;
            }
            set 
            {
                this.ChangeProperty(ref this.unsupportedFormatFile, value);
            }
        }
		
		public string PromptShowFile
		{
			get
			{
				return this.promptShowFile;
			}
			set
			{
				this.ChangeProperty(ref this.promptShowFile, value);
			}
		}
		public bool ShowDocumentViewer
        {
            get
            {
                return this.showDocumentViewer;
            }
            set
            {
                this.ChangeProperty(ref this.showDocumentViewer, value);
            }
        }
        public bool AllowRestoreBackup
        {
            get
            {
                return this.allowRestoreBackup;
            }
            set
            {
                this.ChangeProperty(ref this.allowRestoreBackup, value);
            }
        }
		
		public bool InspectionReportFileOptionsVisible
		{
			get
			{
				return this.inspectionReportFileOptionsVisible;
			}
			set
			{
				this.ChangeProperty(ref this.inspectionReportFileOptionsVisible, value);
			}
		}
		
		public string FileOptionsText
		{
			get
			{
				return this.fileOptionsText;
			}
			set
			{
				this.ChangeProperty(ref this.fileOptionsText, value);
			}
		}
		
		/// <summary>
		/// Reads the static field on each access and has no setter, so changing
		/// StorageApplicationName raises no notification here.
		/// </summary>
		public string ApplicationName => StorageApplicationName;

        public ICommand RestoreSelectedBackUpCommand
        {
            get;
            private set;
        }
        #endregion 

		#region Overrides of ViewModelBase

		/// <inheritdoc />
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);

			// Only these two properties refresh the preview, because the result depends on both
			// the selection and whether the viewer is shown.
			if (propertyName == nameof(SelectedReportItem) || propertyName == nameof(ShowDocumentViewer))
			{
				this.DisplaySelectedReportItem();

			}
		}

		#endregion

		#region Methods

		private void RestoreSelectedBackUpCommandHandler(object obj)
        {
            // Nothing selected, or a selection whose base object is not an
            // OpenedFileBackupViewModel, both fall through to the selection alert below.
            if (this.SelectedReportItem != null)
            {
                // Restore the selected backup
                OpenedFileBackupViewModel openedFileBackup = this.SelectedReportItem.BaseObject as OpenedFileBackupViewModel;
                if (openedFileBackup != null)
                {
                    CitationReport.CitationReportFile citationReportFile = openedFileBackup.CreateCitationReportFile();

	                // A null result and a returned path that does not exist on disk are both
	                // treated as a failed restore.
	                if (citationReportFile == null || !File.Exists(citationReportFile.FilePath))
	                {
		                WrappedRadWindow.Alert(Properties.Resources.ThereWasAnErrorCreatingBackupFile);
	                }
	                else
	                {
		                WrappedRadWindow.Alert(Properties.Resources.BackupRestoredText + Environment.NewLine +
		                                       citationReportFile.FilePath);
	                }

                    // Returning here keeps the selection alert from showing after a success or
                    // error alert.
                    return;
                }
            }
            // Display error
            WrappedRadWindow.Alert(Properties.Resources.ABackupItemMustBeSelected);
        }

        private void DisplaySelectedReportItem()
        {
            // With the viewer hidden, file lookup and SourcePath are left untouched, but the
            // restore flag below is still updated.
            if (this.ShowDocumentViewer)
            {
                if (this.SelectedReportItem == null || this.SelectedReportItem.BaseObject == null)
                {
                    this.SourcePath = string.Empty;
                    return;
                }

                FileInfo file = null;

                // The item's raw FileInfo is used only while nothing has been cached yet. For
                // example, the first selection of report.xaml converts it to a temporary .docx; on
                // the next selection FileInfoDisplay already ends in .docx, so neither branch
                // picks a file and that cached path is shown directly.
                if (this.SelectedReportItem.FileInfoDisplay == null && this.SelectedReportItem.BaseObject is FileInfo originalFile)
                {
	                file = originalFile;
                }

                var originalFileInfoDisplay = this.SelectedReportItem.FileInfoDisplay;

                if (file == null && originalFileInfoDisplay != null)
                {
	                // Extension keeps the leading dot, and the comparison is exact and
	                // case-sensitive.
	                if (originalFileInfoDisplay.Extension == ".xaml" || originalFileInfoDisplay.Extension == ".json")
	                {
		                file = originalFileInfoDisplay;
	                }
                }

                if (file != null)
                {
	                if (file.Extension == ".xaml")
	                {
		                // A random name in the temp folder keeps each conversion from writing over
		                // an earlier one.
		                string tempPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".docx");

		                RadDocument input;

		                // The whole XAML file is read into memory and imported as a RadDocument
		                // before it is exported.
		                using (StreamReader reader = new StreamReader(file.FullName))
		                {
			                input = XamlFormatProviderUtility.XamlFormatProvider.Import(reader.ReadToEnd());
		                }

		                using (Stream output = File.OpenWrite(tempPath))
		                {
			                var provider = new Telerik.Windows.Documents.FormatProviders.OpenXml.Docx.DocxFormatProvider();
			                provider.Export(input, output);
		                }

		                input = null;

		                // Caching the converted file means later selections of this item reuse it
		                // and skip the conversion.
		                this.SelectedReportItem.FileInfoDisplay = new FileInfo(tempPath);
	                }
	                else if (file.Extension == ".json")
	                {
		                string tempPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".txt");

		                // The copy carries a .txt extension, so later passes no longer match .json
		                // and reuse this file.
		                File.Copy(file.FullName, tempPath);

		                this.SelectedReportItem.FileInfoDisplay = new FileInfo(tempPath);

	                }
                }

                // Items whose cached file has any other extension reach here unchanged; an item
                // with no FileInfo base and no cached file gives an empty SourcePath.
                FileInfo fileInfoDisplay = this.SelectedReportItem.FileInfoDisplay;

                if (fileInfoDisplay != null)
                {
                    this.SourcePath = fileInfoDisplay.FullName;
                }
                else
                {
                    this.SourcePath = string.Empty;
                }
            }

            // Backup settings 
            this.AllowRestoreBackup = false;
            // The flag is reset first so that it is true only for backup items; a null selection
            // leaves it false through the null-conditional.
            if(this.SelectedReportItem?.BaseObject is OpenedFileBackupViewModel)
            {
                this.AllowRestoreBackup = true;              
            }
        }

        #endregion
    }
}
