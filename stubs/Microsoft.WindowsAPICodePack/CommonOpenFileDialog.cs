// Stand-in for the Windows API Code Pack (Microsoft.WindowsAPICodePack.Dialogs.CommonOpenFileDialog): the
// open-file and pick-folder dialog. It is handed on to WPF's own dialogs (Microsoft.Win32.OpenFileDialog and
// Microsoft.Win32.OpenFolderDialog); where no dialog can be shown, ShowDialog answers Cancel.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows;

namespace Microsoft.WindowsAPICodePack.Dialogs
{
    public class CommonOpenFileDialog
    {
        private string[] fileNames = Array.Empty<string>();

        public Collection<CommonFileDialogFilter> Filters { get; } = new Collection<CommonFileDialogFilter>();

        public string InitialDirectory { get; set; }

        /// <summary>
        /// When set, the dialog picks folders instead of files.
        /// </summary>
        public bool IsFolderPicker { get; set; }

        public bool Multiselect { get; set; }

        /// <summary>
        /// The first file or folder chosen.
        /// </summary>
        public string FileName => fileNames.FirstOrDefault() ?? string.Empty;

        /// <summary>
        /// Every file or folder chosen.
        /// </summary>
        public IEnumerable<string> FileNames => fileNames;

        public CommonFileDialogResult ShowDialog()
        {
            fileNames = Array.Empty<string>();
            try
            {
                var owner = Application.Current?.Windows.OfType<Window>().FirstOrDefault(window => window.IsActive) ?? Application.Current?.MainWindow;
                if (IsFolderPicker)
                {
                    var folderDialog = new Microsoft.Win32.OpenFolderDialog
                    {
                        Multiselect = Multiselect,
                    };
                    if (!string.IsNullOrEmpty(InitialDirectory))
                    {
                        folderDialog.InitialDirectory = InitialDirectory;
                    }
                    if ((owner != null ? folderDialog.ShowDialog(owner) : folderDialog.ShowDialog()) == true)
                    {
                        fileNames = folderDialog.FolderNames;
                        return CommonFileDialogResult.Ok;
                    }
                    return CommonFileDialogResult.Cancel;
                }

                var fileDialog = new Microsoft.Win32.OpenFileDialog
                {
                    Multiselect = Multiselect,
                    Filter = string.Join("|", Filters.Select(filter => filter.ToFilterString())),
                };
                if (!string.IsNullOrEmpty(InitialDirectory))
                {
                    fileDialog.InitialDirectory = InitialDirectory;
                }
                if ((owner != null ? fileDialog.ShowDialog(owner) : fileDialog.ShowDialog()) == true)
                {
                    fileNames = fileDialog.FileNames;
                    return CommonFileDialogResult.Ok;
                }
                return CommonFileDialogResult.Cancel;
            }
            catch (Exception exception) when (exception is InvalidOperationException || exception is COMException || exception is PlatformNotSupportedException || exception is TypeInitializationException)
            {
                // No dialog can be shown here (no desktop, or not on a user interface thread).
                return CommonFileDialogResult.Cancel;
            }
        }
    }

    public enum CommonFileDialogResult
    {
        Ok = 1,
        Cancel = 2,
    }

    /// <summary>
    /// A file type choice of the dialog: the file name extensions it shows.
    /// </summary>
    public class CommonFileDialogFilter
    {
        public Collection<string> Extensions { get; } = new Collection<string>();

        internal string ToFilterString()
        {
            var patterns = Extensions
                .Where(extension => !string.IsNullOrWhiteSpace(extension))
                .Select(extension => "*." + extension.Trim().TrimStart('*', '.'))
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .ToList();
            if (patterns.Count == 0)
            {
                patterns.Add("*.*");
            }
            string joined = string.Join(";", patterns);
            return $"{joined}|{joined}";
        }
    }
}
