// Stand-in for Telerik UI for WPF's document model: the PDF format provider, writing the document's text as a plain PDF
// (Helvetica, one line per paragraph wrapped at the page width; no renderer is rebuilt).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Telerik.Windows.Documents.Model;

namespace Telerik.Windows.Documents.FormatProviders.Pdf
{
    public enum PdfCommentsExportMode
    {
        None,
        AsMarkupAnnotations
    }

    public class PdfDocumentInfo
    {
        public string Author { get; set; }

        public string Creator { get; set; }

        public string Producer { get; set; }

        public string Keywords { get; set; }

        public string Subject { get; set; }

        public string Title { get; set; }

        public bool IncludeCreationDate { get; set; } = true;
    }

    public class PdfExportSettings
    {
        /// <summary>
        /// This stub's Export ignores this mode and writes no comments, whereas Telerik's provider
        /// writes document comments as PDF markup annotations when it is AsMarkupAnnotations.
        /// </summary>
        public PdfCommentsExportMode CommentsExportMode { get; set; }

        public PdfDocumentInfo DocumentInfo { get; set; } = new PdfDocumentInfo();
    }

    public interface IConfigurablePdfFormatProvider
    {
        PdfExportSettings ExportSettings { get; set; }
    }

    public class PdfFormatProvider : DocumentFormatProviderBase, IConfigurablePdfFormatProvider
    {
        public PdfExportSettings ExportSettings { get; set; } = new PdfExportSettings();

        public override string Name => "PdfFormatProvider";

        public override string FilesDescription => "PDF Documents";

        public override IEnumerable<string> SupportedExtensions => new[] { ".pdf" };

        public override bool CanImport => false;

        public override bool CanExport => true;

        public override RadDocument Import(Stream input)
        {
            throw new NotSupportedException("PDF documents cannot be imported.");
        }

        public override void Export(RadDocument document, Stream output)
        {
            List<string> lines = new List<string>();
            foreach (Paragraph paragraph in document.EnumerateChildrenOfType<Paragraph>())
            {
                // This stub writes only each paragraph's plain text, cut at about 95 characters,
                // in 11-point Helvetica on A4 pages of 50 lines; Telerik's PdfFormatProvider lays
                // out the document as the rich text box shows it, with its fonts, formatting,
                // tables and images.
                lines.AddRange(PlainPdfWriter.Wrap(paragraph.GetText()));
            }

            PlainPdfWriter.Write(lines, this.ExportSettings.DocumentInfo, output);
        }
    }

    /// <summary>Writes lines of text as pages of a PDF with the standard Helvetica font.</summary>
    internal static class PlainPdfWriter
    {
        private const int LinesPerPage = 50;
        private const int CharactersPerLine = 95;

        internal static IEnumerable<string> Wrap(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                yield return string.Empty;
                yield break;
            }

            string rest = text.Replace('\t', ' ');
            while (rest.Length > CharactersPerLine)
            {
                int cut = rest.LastIndexOf(' ', CharactersPerLine);
                if (cut <= 0)
                {
                    cut = CharactersPerLine;
                }

                yield return rest.Substring(0, cut);
                rest = rest.Substring(cut).TrimStart();
            }

            yield return rest;
        }

        internal static void Write(IList<string> lines, PdfDocumentInfo info, Stream output)
        {
            List<string> objects = new List<string>();
            List<List<string>> pages = new List<List<string>>();
            for (int index = 0; index < Math.Max(1, lines.Count); index += LinesPerPage)
            {
                pages.Add(lines.Skip(index).Take(LinesPerPage).ToList());
            }

            int pagesObject = 2;
            int fontObject = 3;
            int firstPageObject = 4;
            objects.Add("<< /Type /Catalog /Pages 2 0 R >>");
            string kids = string.Join(" ", Enumerable.Range(0, pages.Count).Select(index => (firstPageObject + index * 2) + " 0 R"));
            objects.Add("<< /Type /Pages /Kids [" + kids + "] /Count " + pages.Count + " >>");
            objects.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>");
            foreach (List<string> page in pages)
            {
                int pageObject = firstPageObject + objects.Count - 3;
                StringBuilder content = new StringBuilder("BT /F1 11 Tf 14 TL 50 800 Td\n");
                foreach (string line in page)
                {
                    content.Append('(').Append(Escape(line)).Append(") Tj T*\n");
                }

                content.Append("ET");
                objects.Add("<< /Type /Page /Parent " + pagesObject + " 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 " + fontObject + " 0 R >> >> /Contents " + (pageObject + 1) + " 0 R >>");
                string stream = content.ToString();
                objects.Add("<< /Length " + Encoding.GetEncoding(28591).GetByteCount(stream) + " >>\nstream\n" + stream + "\nendstream");
            }

            StringBuilder infoBuilder = new StringBuilder("<<");
            AddInfo(infoBuilder, "Title", info?.Title);
            AddInfo(infoBuilder, "Author", info?.Author);
            AddInfo(infoBuilder, "Subject", info?.Subject);
            AddInfo(infoBuilder, "Keywords", info?.Keywords);
            AddInfo(infoBuilder, "Creator", info?.Creator);
            AddInfo(infoBuilder, "Producer", info?.Producer);
            if (info == null || info.IncludeCreationDate)
            {
                AddInfo(infoBuilder, "CreationDate", "D:" + DateTime.Now.ToString("yyyyMMddHHmmss", CultureInfo.InvariantCulture));
            }

            infoBuilder.Append(" >>");
            objects.Add(infoBuilder.ToString());

            Encoding latin1 = Encoding.GetEncoding(28591);
            using (MemoryStream buffer = new MemoryStream())
            {
                List<long> offsets = new List<long>();
                void Append(string text)
                {
                    byte[] bytes = latin1.GetBytes(text);
                    buffer.Write(bytes, 0, bytes.Length);
                }

                Append("%PDF-1.4\n");
                for (int index = 0; index < objects.Count; index++)
                {
                    offsets.Add(buffer.Position);
                    Append((index + 1) + " 0 obj\n" + objects[index] + "\nendobj\n");
                }

                long xref = buffer.Position;
                Append("xref\n0 " + (objects.Count + 1) + "\n0000000000 65535 f \n");
                foreach (long offset in offsets)
                {
                    Append(offset.ToString("D10", CultureInfo.InvariantCulture) + " 00000 n \n");
                }

                Append("trailer\n<< /Size " + (objects.Count + 1) + " /Root 1 0 R /Info " + objects.Count + " 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
                buffer.Position = 0;
                buffer.CopyTo(output);
            }
        }

        private static void AddInfo(StringBuilder builder, string key, string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                builder.Append(" /").Append(key).Append(" (").Append(Escape(value)).Append(')');
            }
        }

        private static string Escape(string text)
        {
            StringBuilder builder = new StringBuilder();
            foreach (char character in text)
            {
                if (character == '(' || character == ')' || character == '\\')
                {
                    builder.Append('\\').Append(character);
                }
                else if (character < 32 || character > 255)
                {
                    // Characters outside Latin-1 print as '?' here because only the standard
                    // Helvetica font is used, whereas Telerik's export draws them with the
                    // document's own fonts.
                    builder.Append('?');
                }
                else
                {
                    builder.Append(character);
                }
            }

            return builder.ToString();
        }
    }
}
