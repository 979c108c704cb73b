/*
 * File path picker that replaces the base picker's dialog with a Windows API Code Pack
 * CommonOpenFileDialog, optionally filtered, opened in the current file's folder, and switched to
 * folder selection when DialogType is OpenFolder.
 */
using Microsoft.WindowsAPICodePack.Dialogs;
using System.IO;
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.FileDialogs;

namespace SolreTro.Windows.Controls
{
    public class FilePathPicker : RadFilePathPicker
    {
        /// <summary>
        /// Registered with RegisterAttached but read and written here through the instance property
        /// below.
        /// </summary>
        public static readonly DependencyProperty CommonFileDialogFilterProperty =
            DependencyProperty.RegisterAttached(
                "CommonFileDialogFilter",
                typeof(CommonFileDialogFilter),
                typeof(FilePathPicker));

        /// <summary>
        /// Gets or sets the file dialog filter.
        /// </summary>
        public CommonFileDialogFilter? CommonFileDialogFilter
        {
            get => (CommonFileDialogFilter?)GetValue(CommonFileDialogFilterProperty);
            set => SetValue(CommonFileDialogFilterProperty, value);
        }
        
        protected override void OnShowDialog()
        {
            var commonOpenFileDialog = new CommonOpenFileDialog();
            if (this.CommonFileDialogFilter != null)
            {
                // At most one filter is added, so the dialog offers only that filter's file types.
                commonOpenFileDialog.Filters.Add(this.CommonFileDialogFilter);    
            }

            if (!string.IsNullOrEmpty(this.FilePath))
            {
                commonOpenFileDialog.InitialDirectory = Path.GetDirectoryName(this.FilePath);
            }

            commonOpenFileDialog.IsFolderPicker = this.DialogType == DialogType.OpenFolder;
            var result = commonOpenFileDialog.ShowDialog();

            // Cancelling or closing the dialog leaves FilePath unchanged.
            if (result == CommonFileDialogResult.Ok)
            {
                this.FilePath = commonOpenFileDialog.FileName;
            }
        }
    }
}
