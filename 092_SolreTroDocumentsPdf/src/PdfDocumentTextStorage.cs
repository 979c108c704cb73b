/*
 * Serializable form of the document text, with the extension used for local files.
 */
using System;

namespace SolreTro.Documents.Pdf;

[Serializable]
public class PdfDocumentTextStorage : PdfDocumentText
{
    public static readonly string LocalFileExtension = ".ocrtxt";
}
