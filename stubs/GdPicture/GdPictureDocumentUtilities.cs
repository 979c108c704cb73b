// Stand-in for GdPicture.NET 14 (GdPicture14.GdPictureDocumentUtilities): recognises a document's format from
// its first bytes (or its file name) and releases images by id.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;

namespace GdPicture14
{
    public static class GdPictureDocumentUtilities
    {
        private static readonly Dictionary<string, DocumentFormat> extensions = new Dictionary<string, DocumentFormat>(StringComparer.OrdinalIgnoreCase)
        {
            [".pdf"] = DocumentFormat.DocumentFormatPDF,
            [".bmp"] = DocumentFormat.DocumentFormatBMP,
            [".jpg"] = DocumentFormat.DocumentFormatJPEG,
            [".jpeg"] = DocumentFormat.DocumentFormatJPEG,
            [".gif"] = DocumentFormat.DocumentFormatGIF,
            [".png"] = DocumentFormat.DocumentFormatPNG,
            [".tif"] = DocumentFormat.DocumentFormatTIFF,
            [".tiff"] = DocumentFormat.DocumentFormatTIFF,
            [".txt"] = DocumentFormat.DocumentFormatTXT,
            [".docx"] = DocumentFormat.DocumentFormatDOCX,
            [".rtf"] = DocumentFormat.DocumentFormatRTF,
            [".xlsx"] = DocumentFormat.DocumentFormatXLSX,
            [".pptx"] = DocumentFormat.DocumentFormatPPTX,
            [".doc"] = DocumentFormat.DocumentFormatDOC,
            [".xls"] = DocumentFormat.DocumentFormatXLS,
            [".ppt"] = DocumentFormat.DocumentFormatPPT,
            [".htm"] = DocumentFormat.DocumentFormatHTML,
            [".html"] = DocumentFormat.DocumentFormatHTML,
            [".msg"] = DocumentFormat.DocumentFormatMSG,
            [".eml"] = DocumentFormat.DocumentFormatEML,
        };

        public static DocumentFormat GetDocumentFormatFromFileName(string fileName)
        {
            string extension = Path.GetExtension(fileName ?? string.Empty);
            return extensions.TryGetValue(extension, out var format) ? format : DocumentFormat.DocumentFormatUNKNOWN;
        }

        /// <summary>
        /// The format found in the file's content, else the one its name gives.
        /// </summary>
        public static DocumentFormat GetDocumentFormat(string filePath)
        {
            if (File.Exists(filePath))
            {
                using (var stream = File.OpenRead(filePath))
                {
                    var format = GetDocumentFormat(stream);
                    if (format != DocumentFormat.DocumentFormatUNKNOWN)
                    {
                        return format;
                    }
                }
            }
            return GetDocumentFormatFromFileName(filePath);
        }

        /// <summary>
        /// The format found in the stream's first bytes; the stream is left at the position it had.
        /// </summary>
        public static DocumentFormat GetDocumentFormat(Stream stream)
        {
            if (stream == null || !stream.CanRead || !stream.CanSeek)
            {
                return DocumentFormat.DocumentFormatUNKNOWN;
            }
            long position = stream.Position;
            try
            {
                stream.Position = 0;
                var head = new byte[1024];
                int count = stream.Read(head, 0, head.Length);
                var format = FormatOfHead(head, count);
                if (format == DocumentFormat.DocumentFormatDOCX)
                {
                    stream.Position = 0;
                    format = FormatOfPackage(stream);
                }
                return format;
            }
            finally
            {
                stream.Position = position;
            }
        }

        public static void DisposeImage(int imageId)
        {
            ImageStore.RemoveMultiPage(imageId);
            ImageStore.Remove(imageId);
        }

        /// <summary>
        /// No browser is used by this stand-in, so none is available.
        /// </summary>
        public static bool IsWebBrowserAvailable() => false;

        /// <summary>
        /// The path is not used: this stand-in converts nothing with a browser.
        /// </summary>
        public static void SetWebBrowserPath(string path)
        {
        }

        /// <summary>
        /// Only PDF, BMP, JPEG, GIF, PNG, TIFF, zip-based Office packages, RTF and HTML are
        /// recognised from content in this stub. DOC, XLS, PPT, MSG, EML and TXT come back as
        /// DocumentFormatUNKNOWN here, so they are found only through the file-name fallback,
        /// whereas GdPicture also recognises such documents from their content.
        /// </summary>
        private static DocumentFormat FormatOfHead(byte[] head, int count)
        {
            bool StartsWith(params byte[] signature) => count >= signature.Length && signature.Select((value, index) => head[index] == value).All(same => same);

            if (StartsWith(0x25, 0x50, 0x44, 0x46))
            {
                return DocumentFormat.DocumentFormatPDF;
            }
            if (StartsWith(0x89, 0x50, 0x4E, 0x47))
            {
                return DocumentFormat.DocumentFormatPNG;
            }
            if (StartsWith(0xFF, 0xD8, 0xFF))
            {
                return DocumentFormat.DocumentFormatJPEG;
            }
            if (StartsWith(0x47, 0x49, 0x46, 0x38))
            {
                return DocumentFormat.DocumentFormatGIF;
            }
            if (StartsWith(0x42, 0x4D))
            {
                return DocumentFormat.DocumentFormatBMP;
            }
            if (StartsWith(0x49, 0x49, 0x2A, 0x00) || StartsWith(0x4D, 0x4D, 0x00, 0x2A))
            {
                return DocumentFormat.DocumentFormatTIFF;
            }
            if (StartsWith(0x50, 0x4B, 0x03, 0x04))
            {
                // A zip package; the parts it holds tell which Office format it is.
                return DocumentFormat.DocumentFormatDOCX;
            }
            string text = Encoding.ASCII.GetString(head, 0, count).TrimStart('\uFEFF', ' ', '\r', '\n', '\t');
            if (text.StartsWith("{\\rtf", StringComparison.Ordinal))
            {
                return DocumentFormat.DocumentFormatRTF;
            }
            if (text.StartsWith("<!DOCTYPE html", StringComparison.OrdinalIgnoreCase) || text.StartsWith("<html", StringComparison.OrdinalIgnoreCase))
            {
                return DocumentFormat.DocumentFormatHTML;
            }
            return DocumentFormat.DocumentFormatUNKNOWN;
        }

        private static DocumentFormat FormatOfPackage(Stream stream)
        {
            try
            {
                using (var archive = new ZipArchive(stream, ZipArchiveMode.Read, true))
                {
                    var names = archive.Entries.Select(entry => entry.FullName).ToList();
                    if (names.Any(name => name.StartsWith("word/", StringComparison.OrdinalIgnoreCase)))
                    {
                        return DocumentFormat.DocumentFormatDOCX;
                    }
                    if (names.Any(name => name.StartsWith("xl/", StringComparison.OrdinalIgnoreCase)))
                    {
                        return DocumentFormat.DocumentFormatXLSX;
                    }
                    if (names.Any(name => name.StartsWith("ppt/", StringComparison.OrdinalIgnoreCase)))
                    {
                        return DocumentFormat.DocumentFormatPPTX;
                    }
                }
            }
            catch (InvalidDataException)
            {
            }
            return DocumentFormat.DocumentFormatUNKNOWN;
        }
    }
}
