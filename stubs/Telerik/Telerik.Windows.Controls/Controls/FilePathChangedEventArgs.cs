// Stand-in for Telerik UI for WPF: the arguments of a file path picker's path change (the path now chosen).
using System;

namespace Telerik.Windows.Controls.FileDialogs
{
    public class FilePathChangedEventArgs : EventArgs
    {
        public FilePathChangedEventArgs(string filePath) => FilePath = filePath;

        public string FilePath { get; }
    }
}
