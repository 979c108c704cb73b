/*
 * Describes the size limit chosen for each viewer file type and supplies the defaults. Each
 * ViewerFile pairs a file type with the ProgrammaticId string of a ViewerFileSize, and
 * GetDefaultFileSettings gathers one default per type, every one pointing at the 15MB size.
 */
using System.Collections.Generic;
using SolreTro.DocumentProcessing;
using ThumbnailSize = SolreTro.Windows.Documents.Controls.ThumbnailSize;

namespace SolreTro.Windows.Documents.Viewer;

public class ViewerFile
{
    public ViewerFileType ViewerFileType { get; set; }
    public string ViewerFileSizeProgrammaticId { get; set; }
    /// <summary>
    /// No default below sets this, so it stays 0 in every entry of the default list.
    /// </summary>
    public long CustomMaxFileSize { get; set; }

    /// <summary>
    /// Builds a new seven-entry list on every call; the default properties are expression-bodied,
    /// so each read creates a fresh ViewerFile, and callers can edit the result without changing
    /// later defaults.
    /// </summary>
    public static List<ViewerFile> GetDefaultFileSettings()
    {
        var viewerFiles = new List<ViewerFile>
        {
            PdfDefault,
            ImageDefault,
            ExcelDefault,
            WordDefault,
            PowerPointDefault,
            EmailDefault,
            TextDefault
        };

        return viewerFiles;
    }

    public static ViewerFile PdfDefault => new() { ViewerFileType = ViewerFileType.Pdf, ViewerFileSizeProgrammaticId = ViewerFileSize.FileSize15MB.ProgrammaticId };

    public static ViewerFile ImageDefault => new() { ViewerFileType = ViewerFileType.Image, ViewerFileSizeProgrammaticId = ViewerFileSize.FileSize15MB.ProgrammaticId };

    public static ViewerFile ExcelDefault => new() { ViewerFileType = ViewerFileType.Excel, ViewerFileSizeProgrammaticId = ViewerFileSize.FileSize15MB.ProgrammaticId };

    public static ViewerFile WordDefault => new() { ViewerFileType = ViewerFileType.Word, ViewerFileSizeProgrammaticId = ViewerFileSize.FileSize15MB.ProgrammaticId };

    public static ViewerFile PowerPointDefault => new() { ViewerFileType = ViewerFileType.PowerPoint, ViewerFileSizeProgrammaticId = ViewerFileSize.FileSize15MB.ProgrammaticId };

    public static ViewerFile EmailDefault => new() { ViewerFileType = ViewerFileType.Email, ViewerFileSizeProgrammaticId = ViewerFileSize.FileSize15MB.ProgrammaticId };

    public static ViewerFile TextDefault => new() { ViewerFileType = ViewerFileType.Text, ViewerFileSizeProgrammaticId = ViewerFileSize.FileSize15MB.ProgrammaticId };
}
