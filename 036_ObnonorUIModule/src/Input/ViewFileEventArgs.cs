using System;
using SolreTro.Documents;

namespace Obnonor.UIModule.Input;

public class ViewFileEventArgs : EventArgs
{
    #region Constructors.
    
    /// <summary>
    /// Pairs the file with the path where it was saved so a viewer can open it.
    /// </summary>
    public ViewFileEventArgs(IIn8File in8File, string filePath)
    {
        this.File = in8File;
        this.FilePath = filePath;
    }

    #endregion

    public IIn8File File { get; }
    /// <summary>
    /// File path where the file was saved.
    /// </summary>
    public string FilePath { get; }
}
