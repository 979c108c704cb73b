using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SolreTro.DocumentProcessing;
using SolreTro.DocumentProcessing.PdfAnnotation;
using SolreTro.DocumentProcessing.Properties;
using SolreTro.Documents.Pdf;
using SolreTro.Documents.Pdf.PdfAnnotation;
using Xunit;
using PdfReader = PdfSharp.Pdf.IO.PdfReader;
using SharpPdf = PdfSharp.Pdf;

namespace Program.Tests
{
    public class DocumentProcessingTests
    {
        private readonly string folder = Directory.CreateTempSubdirectory().FullName;

        private string Pdf(string name, int pages)
        {
            var document = new SharpPdf.PdfDocument();
            for (int i = 0; i < pages; i++)
            {
                document.AddPage();
            }
            var path = Path.Combine(folder, name);
            document.Save(path);
            return path;
        }

        private PdfBuilder Builder(int reportPages = 2) => new PdfBuilder
        {
            ReportDataOutput = File.OpenRead(Pdf("report.pdf", reportPages)),
            CitedItemDescription = "Cited Items",
            OcrFinalReport = false,
            PdfDocumentInfo = new PdfDocumentInfo { Title = "Investigation Report" }
        };

        private static SharpPdf.PdfDocument Build(PdfBuilder builder, params LinkedReportFile[] files)
        {
            var output = new MemoryStream();
            builder.ConvertToLinkedReport(files, output);
            return PdfReader.Open(output, SharpPdf.IO.PdfDocumentOpenMode.Import);
        }

        private static IEnumerable<string> Titles(SharpPdf.PdfOutlineCollection outlines, string indent = "") =>
            outlines.SelectMany(outline => Titles(outline.Outlines, indent + "  ").Prepend(indent + outline.Title));

        [Fact]
        public void ConvertToLinkedReport_MergesCitedPdfsAfterTheReport_WithBookmarksAndCitationLinks()
        {
            var exhibit = Pdf("exhibit.pdf", 3);
            using var builder = Builder();
            builder.PdfDocumentCitations.Add(new PdfDocumentCitation { FilePath = exhibit, PageNumber = 2, CitationReference = "EX-1" });

            var report = Build(builder, new LinkedReportFile { FilePath = exhibit, FileItemName = "Exhibit" });

            Assert.Equal(5, report.PageCount);
            Assert.Equal("Investigation Report", report.Info.Title);
            Assert.Equal(Resources.LinkedReport, report.Info.Creator);
            Assert.Equal(new[] { "Investigation Report", "Cited Items", "  Exhibit pg 1", $"    {Resources.PageText} 1 (Exhibit pg 1)", $"    {Resources.PageText} 2 (Exhibit pg 2)", $"    {Resources.PageText} 3 (Exhibit pg 3)" }, Titles(report.Outlines));
            Assert.Equal(4, builder.Links["EX-1"]);
        }

        [Fact]
        public void ConvertToLinkedReport_AppendsTheInstructions_UnderTheirOwnBookmarkAfterTheCitedItems()
        {
            var instructions = PdfDocumentUtility.GetPdfDocument(Pdf("instructions.pdf", 1));
            instructions.FileItemName = "Instructions";
            using var builder = Builder();
            builder.AppendInstructionsToFinalReport = true;
            builder.AppendInstructionsPdfDocument = instructions;

            var report = Build(builder, new LinkedReportFile { FilePath = Pdf("exhibit.pdf", 1), FileItemName = "Exhibit" });

            Assert.Equal(4, report.PageCount);
            Assert.Equal(new[] { "Investigation Report", "Cited Items", "Instructions" }, report.Outlines.Select(outline => outline.Title));
            Assert.Empty(builder.Links);
        }

        [Fact]
        public void ConvertToLinkedReport_NonPdfSupportingDocument_IsAttachedToTheReport()
        {
            var notes = Path.Combine(folder, "notes.txt");
            File.WriteAllText(notes, "Interview notes");
            using var builder = Builder();
            var output = new MemoryStream();

            builder.ConvertToLinkedReport(new[] { new LinkedReportFile { FilePath = notes, FileItemName = "Notes" } }, output);

            using var report = new GdPicture14.GdPicturePDF();
            report.LoadFromStream(output, false);
            Assert.Equal(new[] { "notes.txt" }, Enumerable.Range(0, report.GetEmbeddedFileCount()).Select(report.GetEmbeddedFileName));
            byte[] content = null;
            report.ExtractEmbeddedFile(0, ref content);
            Assert.Equal("Interview notes", System.Text.Encoding.UTF8.GetString(content));
        }

        [Fact]
        public void ConvertToLinkedReport_ItemWithoutName_IsNamedByItsFileNameCutToThirtyCharacters()
        {
            using var builder = Builder();

            var report = Build(builder, new LinkedReportFile { FilePath = Pdf("bank-statements-march-2024-account-1.pdf", 1) });

            Assert.Equal("bank-statements-march-2024-... pg 1", report.Outlines[1].Outlines[0].Title);
        }

        [Fact]
        public void ConvertToLinkedReport_LimitedSearch_CoversTheReportAndOnlyTheFilesToSearch()
        {
            using var builder = Builder(reportPages: 2);
            builder.LimitCitationPageSearch = true;

            Build(builder,
                new LinkedReportFile { FilePath = Pdf("searched.pdf", 2), FileItemName = "Searched" },
                new LinkedReportFile { FilePath = Pdf("skipped.pdf", 2), FileItemName = "Skipped", SearchForCitations = false });

            Assert.Equal(new[] { true, true, true, true, false, false }, Enumerable.Range(1, 6).Select(builder.InSearchRange));
            Assert.Equal(4, builder.TotalSearchPageCount);
        }

        [Fact]
        public void ConvertToLinkedReport_TwoItemsOfTheSameName_AreRejected()
        {
            using var builder = Builder();

            var error = Assert.Throws<InvalidOperationException>(() => Build(builder,
                new LinkedReportFile { FilePath = Pdf("a.pdf", 1), FileItemName = "Exhibit" },
                new LinkedReportFile { FilePath = Pdf("b.pdf", 1), FileItemName = "Exhibit" }));
            Assert.Equal(Resources.DuplicateKeyDescription, error.Message);
        }

        [Theory]
        [InlineData(false, true, false)]
        [InlineData(true, false, false)]
        [InlineData(true, true, true)]
        public void ConvertToLinkedReport_WithoutReportOrFiles_ThrowsArgumentNull(bool hasReport, bool reportHasContent, bool nullFiles)
        {
            using var builder = new PdfBuilder { ReportDataOutput = !hasReport ? null : reportHasContent ? File.OpenRead(Pdf("report.pdf", 1)) : new MemoryStream() };

            Assert.Throws<ArgumentNullException>(() => builder.ConvertToLinkedReport(nullFiles ? null : new LinkedReportFile[0], new MemoryStream()));
        }

        [Fact]
        public void UpdateTocReferences_SetsTheFirstUnsetEntryOfEachTitle_IncludingNestedOnes()
        {
            var intro = new BookmarkEntry { Description = "Intro" };
            var repeat = new BookmarkEntry { Description = "Intro" };
            var nested = new BookmarkEntry { Description = "Findings" };
            var parent = new BookmarkEntry { Description = "Part 1", ChildBookmarkEntries = { nested } };

            PdfBuilder.UpdateTocReferences(new[] { intro, repeat, parent }, "Intro\t3\r\nFindings\t7\r\nPart 1\t5\textra\r\n");

            Assert.Equal(new[] { 3, 0, 0, 7 }, new[] { intro.PageNumber, repeat.PageNumber, parent.PageNumber, nested.PageNumber });
        }

        [Fact]
        public void AddAdditionalExports_ValueWithAComma_IsQuotedAsOneCsvField()
        {
            var export = new TableTextExport { Array2D = new[,] { { "1,250.00", "Rent" } } };

            TableAnnotation.AddAdditionalExports(export);

            Assert.Equal("\"1,250.00\",Rent,\r\n", export.TableTextCsv);
        }
    }
}
