/*
 * Holds the state of a finished file export: the file path, a completion flag, a human-readable
 * size, and whether opening the file is offered. Raising a ProcessComplete change fills in the
 * size, and OpenFileCommand opens the file through the shell.
 */
using SolreTro.DataTypes.ViewModel;
using System.IO;
using System.Windows.Input;
using SolreTro.IO;
using SolreTro.Windows.Input;

namespace SolreTro.Windows.GridView.ViewModels
{
    public class FileExportedViewModel : ViewModelBase
    {
        public FileExportedViewModel()
        {
            OpenFileCommand = new RelayCommand(ExecuteOpenFileCommand, o => true);
        }

        public ICommand OpenFileCommand { get; private set; }

        private string filePath;
        public string FilePath { get => filePath; set => ChangeProperty(ref filePath, value); }

        private bool processComplete;
        public bool ProcessComplete { get => processComplete; set => ChangeProperty(ref processComplete, value); }

        private string filePathSize;
        public string FilePathSize { get => filePathSize; set => ChangeProperty(ref filePathSize, value); }

        private bool optionToOpenFile;
        public bool OptionToOpenFile { get => optionToOpenFile; set => ChangeProperty(ref optionToOpenFile, value); }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            // The size is read from FilePath when the ProcessComplete change is raised, so
            // FilePath must already be set; the length reflects the file at that moment.
            if (propertyName == nameof(ProcessComplete))
            {
                var fileInfo = new FileInfo(FilePath);
                FilePathSize = fileInfo.LengthFriendly();
            }
        }

        private void ExecuteOpenFileCommand(object obj)
        {
            // Does nothing when FilePath is not set or the file no longer exists.
            if (File.Exists(FilePath))
            {
                Shell.OpenFile(FilePath);
            }
        }
    }
}
