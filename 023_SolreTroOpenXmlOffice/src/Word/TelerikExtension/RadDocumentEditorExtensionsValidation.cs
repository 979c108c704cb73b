/*
 * Checks a RadDocument by writing it to a temporary DOCX file, running DocumentValidation on that
 * file's path and deleting the file before returning the results.
 */
using System.IO;
using Telerik.Windows.Documents.FormatProviders.OpenXml.Docx;
using Telerik.Windows.Documents.Model;

namespace SolreTro.OpenXml.Office.Word.TelerikExtension;

public static class RadDocumentEditorExtensionsValidation
{
    /// <summary>
    /// <para> Takes the radDocument, exports it then validates it,
    /// returns the WordValidationResults</para>
    /// </summary>
    public static WordFileValidationResults ValidateRadDocumentContent(this RadDocument radDocument)
    {
        var tempFilePath = Path.GetTempFileName();
        var documentFormatProvider = new DocxFormatProvider();

        // The stream is closed before validation starts, so the exported file is complete and no
        // handle stays open on it.
        using (Stream output = new FileStream(tempFilePath, FileMode.OpenOrCreate))
        {
            documentFormatProvider.Export(radDocument, output);
        }

        var validationOutput = DocumentValidation.ValidateWordDocument(tempFilePath);
        File.Delete(tempFilePath);
        return validationOutput;
    }
}
