/*
 * Fills a PdfEtherscanExtract from a CSV export and saves each listed transaction's web page as a
 * PDF/A-4 file. Lines after the header are parsed into PdfEthereumTransaction records. A folder is
 * then created beside the CSV, named with a prefix taken from the first non-zero-value recipient.
 * Each record's page is fetched over HTTP into that folder in date order, and any failure is
 * stored on the record rather than thrown.
 */
using GdPicture14;
using SolreTro.Documents.Export;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace SolreTro.DocumentProcessing
{
    public static class EtherscanExtractExtensions
    {
        public static void ExtractTransactions(this PdfEtherscanExtract etherscanExtract, string extractFile)
        {
            // The list and ExtractFile are reset before any check, so a missing or non-CSV file
            // leaves an empty list rather than stale results.
            etherscanExtract.EthereumTransactions = new List<PdfEthereumTransaction>();
            etherscanExtract.ExtractFile = extractFile;

            // The extension is lower-cased before comparing, so .CSV also passes.
            if (File.Exists(etherscanExtract.ExtractFile) && new FileInfo(etherscanExtract.ExtractFile).Extension.ToLower() == ".csv")
            {
                GdPictureDocumentConverter documentConverter = new GdPictureDocumentConverter();

                // The first line is treated as a header and skipped whatever it contains. Later
                // lines for which Convert returns null are dropped.
                bool firstRecord = true;
                foreach (var line in File.ReadLines(etherscanExtract.ExtractFile))
                {
                    if (!firstRecord)
                    {
                        var transaction = PdfEthereumTransaction.Convert(line);
                        if (transaction != null)
                        {
                            etherscanExtract.EthereumTransactions.Add(transaction);
                        }
                    }
                    else
                    {
                        firstRecord = false;
                    }
                }

                string extractFolder = Path.GetDirectoryName(etherscanExtract.ExtractFile);
                string extractLocation = @"\ExtractedFiles";

                // The prefix comes from the first non-zero transaction in file order, not date
                // order, and is appended with no separator. For example, a To of 0x1234abcdef
                // gives the folder name ExtractedFiles0x1234ab. If the prefix holds an invalid
                // file-name character, the plain ExtractedFiles name is used.
                var firstTransaction = etherscanExtract.EthereumTransactions.Where(o => o.ValueInETH != "0").FirstOrDefault();
                if (firstTransaction != null)
                {
                    string addressPrefix = firstTransaction.To.Substring(0, 8);
                    if (addressPrefix.IndexOfAny(Path.GetInvalidFileNameChars()) < 0)
                    {
                        extractLocation += addressPrefix;
                    }
                }

                extractFolder += extractLocation;
                if (!Directory.Exists(extractFolder))
                {
                    Directory.CreateDirectory(extractFolder);
                }

                foreach (PdfEthereumTransaction item in etherscanExtract.EthereumTransactions.OrderBy(o => o.DateTimeConverted))
                {
                    string fileLocation = extractFolder + @"\" + item.FileName;
                    // A record whose file name would resolve outside the folder gets an
                    // InvalidParameter message and keeps no FileLocation.
                    if (!IsInsideFolder(extractFolder, fileLocation))
                    {
                        item.PdfConversionErrorMessage = GdPictureStatus.InvalidParameter.ToString();
                        continue;
                    }
                    item.FileLocation = fileLocation;

                    // One converter is reused for every record. The HTML page layout values are
                    // applied after each successful load and before saving.
                    var loadStatus = documentConverter.LoadFromHttp(new Uri(item.WebLocation), DocumentFormat.DocumentFormatHTML);
                    if (loadStatus == GdPictureStatus.OK)
                    {
                        documentConverter.HtmlPreferCSSPageSize = false;
                        documentConverter.HtmlPageHeight = 1028;
                        documentConverter.HtmlPageMarginBottom = 15;
                        documentConverter.HtmlPageMarginLeft = 15;
                        documentConverter.HtmlPageMarginRight = 15;
                        documentConverter.HtmlPageMarginTop = 15;
                        documentConverter.HtmlPageWidth = 768;

                        var saveStatus = documentConverter.SaveAsPDF(item.FileLocation, PdfConformance.PDF_A_4);
                        if(saveStatus != GdPictureStatus.OK)
                        {
                            item.PdfConversionErrorMessage = saveStatus.ToString();
                        }
                    }
                    else
                    {
                        item.PdfConversionErrorMessage = loadStatus.ToString();
                    }
                }

                documentConverter.Dispose();
            }
        }

        /// <summary>
        /// Resolves both paths to absolute form and tests for a case-insensitive prefix. The
        /// appended separator stops sibling names from matching: with folder C:\x\Files, the path
        /// C:\x\FilesOld\a.pdf fails. A FileName of ..\a.pdf resolves to C:\x\a.pdf and fails as
        /// well.
        /// </summary>
        private static bool IsInsideFolder(string folder, string path)
        {
            string root = Path.TrimEndingDirectorySeparator(Path.GetFullPath(folder)) + Path.DirectorySeparatorChar;
            return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
    }
}
