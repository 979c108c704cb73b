/*
 * Converts exported e-mails, each already saved as an HTML file, into PDF/A-4 files next to that
 * HTML, recording either the PDF path or the failing status on each ExportedEmail. One
 * GdPictureDocumentConverter is created per batch and passed to every per-email conversion. The
 * JSON entry point reads the list, converts it and writes the updated list back over the same
 * file.
 */
using GdPicture14;
using SolreTro.Documents.Export;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace SolreTro.DocumentProcessing
{
    public static class ExportedEmailExtensions
    {
        public static string ConvertToPDf(this ExportedEmail exportedEmail, GdPictureDocumentConverter documentConverter)
        {
            // The target path is computed and returned even when the HTML file is missing or
            // conversion fails, so callers should read FileLocationPdf, which is set only on
            // success. A missing HTML file sets neither FileLocationPdf nor the error message.
            var pdfFilePath = Path.Combine(Path.GetDirectoryName(exportedEmail.FileLocationHTML), $"{exportedEmail.EmailId}.pdf");
            if (File.Exists(exportedEmail.FileLocationHTML))
            {
                var loadStatus = documentConverter.LoadFromFile(exportedEmail.FileLocationHTML, DocumentFormat.DocumentFormatHTML);
                if (loadStatus == GdPictureStatus.OK)
                {
                    var saveStatus = documentConverter.SaveAsPDF(pdfFilePath, PdfConformance.PDF_A_4);
                    if (saveStatus == GdPictureStatus.OK)
                    {
                        exportedEmail.FileLocationPdf = pdfFilePath;
                    }
                    else
                    {
                        exportedEmail.PdfConversionErrorMessage = $"Error: {saveStatus}";
                    }
                }
                else
                {
                    exportedEmail.PdfConversionErrorMessage = $"Error: {loadStatus}";
                }
            }
            return pdfFilePath;
        }

        public static void ConvertExportedEmails(string exportedEmailsJsonFile)
        {
            var jsonString = File.ReadAllText(exportedEmailsJsonFile);
            var exportedEmails = JsonSerializer.Deserialize<List<ExportedEmail>>(jsonString);

            ConvertExportedEmails(exportedEmails);

            // Serialising the same objects writes back the FileLocationPdf and
            // PdfConversionErrorMessage values set during conversion, overwriting the input file.
            jsonString = JsonSerializer.Serialize(exportedEmails);
            File.WriteAllText(exportedEmailsJsonFile, jsonString);
        }

        public static void ConvertExportedEmails(IEnumerable<ExportedEmail> exportedEmails)
        {
            if (exportedEmails == null)
            {
                return;
            }

            // A browser path is set only when the library reports none available, and this happens
            // before any HTML is loaded.
            if (!GdPictureDocumentUtilities.IsWebBrowserAvailable())
            {
                GdPictureDocumentUtilities.SetWebBrowserPath(@"D:\chrome-portable\chrome.exe");
            }

            GdPictureDocumentConverter documentConverter = new GdPictureDocumentConverter();

            foreach (var exportedEmail in exportedEmails)
            {
                exportedEmail.ConvertToPDf(documentConverter);
            }

            documentConverter.Dispose();
            documentConverter = null;
        }

    }
}
