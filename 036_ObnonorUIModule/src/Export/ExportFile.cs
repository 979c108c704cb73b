using System;
using Obnonor.UIModule.Properties;
using SolreTro.OpenXml.Office;

namespace Obnonor.UIModule.Export;

/// <summary>
/// Result of an export: the bytes to write plus naming, location, status and any exception.
/// </summary>
public class ExportFile
{
    #region Properties
    /// <summary>
    /// File stream as a byte array to write to a file system.
    /// </summary>
    public byte[] FileData { get; internal set; }

    
    /// <summary>
    /// A status message regarding the export. This must not contain forbidden
    /// XML characters.
    /// </summary>
    public string StatusMessage { get; internal set; }

    /// <summary>
    /// Name of the file.
    /// </summary>
    public string FileName { get; internal set; }


    /// <summary>
    /// Flag to indicate this file should open after it has been saved to an operating
    /// system file.
    /// </summary>
    public bool OpenFileAfterSaving { get; internal set; } = true;
    #endregion
    /// <summary>
    /// The File Extension for the ExportFile
    /// </summary>
    public string FileExtension { get; internal set; }
    /// <summary>
    /// The File Location where the exported file will be saved
    /// </summary>
    public string SaveToFolderLocation { get;internal set; }

    /// <summary>
    /// Gets the exception raised during the export, if any.
    /// </summary>
    public Exception Exception{get;internal set;}
    /// <summary>
    /// Converts an OpenXml XmlExportFile to UIModule.Export.ExportFile.
    /// </summary>
    /// <param name="xmlExportFile">OpenXml XmlExportFile.</param>
    /// <returns>UIModule ExportFile.</returns>
    public static ExportFile ConvertXMLExportFile(XmlExportFile xmlExportFile)
    {
        // Only data, status and extension are copied; FileName and SaveToFolderLocation stay null,
        // OpenFileAfterSaving stays true, and the extension always comes from the Excel export
        // resource regardless of the source file. A null argument throws NullReferenceException.
        return new ExportFile
        {
            FileData = xmlExportFile.FileData,
            StatusMessage = xmlExportFile.StatusMessage,
            FileExtension = UIModuleResources.ExcelDocumentExportFileExtension,
        };
    }
}
