/*
 * Describes one document file with its folder, base name and extension kept apart, plus its order,
 * format, page details and stored text. Create fills these parts from a full path, and
 * FullFileName and FullOcredFileName join them back together.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace SolreTro.Documents.Pdf;

public class FileObject
{
    public FileObject()
    {
        PageDetails = new List<PageDetail>();
    }

    public Guid Id { get; set; }

    public string FolderLocation { get; set; }

    public string FileName { get; set; }

    public string OcredFileName { get; set; }

    public string FileExtension { get; set; }

    public int Order { get; set; }

    public string Description { get; set; }

    public DocumentViewerFormat In8DocumentFormat { get; set; }

    public IList<PageDetail> PageDetails { get; private set; }

    public PdfDocumentTextStorage PdfDocumentTextStorage { get; set; }

    public string FullFileName => FolderLocation + FileName + FileExtension;

    /// <summary>
    /// A null OcredFileName joins as an empty string, so the result is the folder plus the
    /// extension only.
    /// </summary>
    public string FullOcredFileName => FolderLocation + OcredFileName + FileExtension;

    public static FileObject Create(string fileName, int order, DocumentViewerFormat in8DocumentFormat)
    {
        var fileInfo = new FileInfo(fileName);
        // Example: "C:\a\b.pdf" gives the folder "C:\a\", the name "b" and the extension ".pdf",
        // so FullFileName rebuilds the same path. Id and OcredFileName stay unset.
        var item = new FileObject
        {
            FolderLocation = fileInfo.DirectoryName + "\\",
            FileExtension = fileInfo.Extension,
            FileName = Path.GetFileNameWithoutExtension(fileInfo.Name),
            Order = order,
            In8DocumentFormat = in8DocumentFormat
        };
        return item;
    }
}
