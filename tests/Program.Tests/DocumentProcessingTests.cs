/*
 * Tests the linked-report builder and the helpers around it: merging cited files after a report,
 * bookmarks, citation links, attachments, search ranges and duplicate or missing input, plus TOC
 * parsing, CSV export, splitting, word order and annotation handling. The helpers write blank PDFs
 * into a per-instance temp folder, wrap a report stream in a configured builder, and run the
 * conversion into a memory stream that is reopened in import mode for inspection. The annotation
 * helper pairs one live GdPicture manager with a wrapper built on it, so changes made through
 * either show in the other.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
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
        /// <summary>
        /// xUnit makes a new instance for each test, so each test gets its own folder and reused
        /// names such as report.pdf do not clash between tests.
        /// </summary>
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

        /// <summary>
        /// The builder owns the opened report stream, so tests dispose it with using; the title
        /// given here becomes the first bookmark and the output's Info.Title.
        /// </summary>
        private PdfBuilder Builder(int reportPages = 2) => new PdfBuilder
        {
            ReportDataOutput = File.OpenRead(Pdf("report.pdf", reportPages)),
            CitedItemDescription = "Cited Items",
            OcrFinalReport = false,
            PdfDocumentInfo = new PdfDocumentInfo { Title = "Investigation Report" }
        };

        /// <summary>
        /// Import mode is enough to read the page count, the outlines and the document info that
        /// the tests check.
        /// </summary>
        private static SharpPdf.PdfDocument Build(PdfBuilder builder, params LinkedReportFile[] files)
        {
            var output = new MemoryStream();
            builder.ConvertToLinkedReport(files, output);
            return PdfReader.Open(output, SharpPdf.IO.PdfDocumentOpenMode.Import);
        }

        /// <summary>
        /// Walks the tree depth first, each title before its children, and indents each level by
        /// two more spaces; for example, "Cited Items" with child "Exhibit pg 1" gives "Cited
        /// Items" then "  Exhibit pg 1".
        /// </summary>
        private static IEnumerable<string> Titles(SharpPdf.PdfOutlineCollection outlines, string indent = "") =>
            outlines.SelectMany(outline => Titles(outline.Outlines, indent + "  ").Prepend(indent + outline.Title));

        /// <summary>
        /// The wrapper is made through its non-public instance constructor, which takes the same
        /// AnnotationManager that is returned beside it.
        /// </summary>
        private (GdPicture14.AnnotationManager, PdfAnnotationManager) Annotations(int pages)
        {
            var pdf = new GdPicture14.GdPicturePDF();
            pdf.LoadFromFile(Pdf("annotated.pdf", pages));
            var annotationManager = new GdPicture14.AnnotationManager();
            annotationManager.InitFromGdPicturePDF(pdf);
            return (annotationManager, (PdfAnnotationManager)Activator.CreateInstance(typeof(PdfAnnotationManager), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { annotationManager }, null));
        }

        /// <summary>
        /// Each call gets a new Guid, so every stored rectangle is distinct; the left edge tells
        /// them apart when read back.
        /// </summary>
        private static PdfAnnotationRectangle Rectangle(float left) => new PdfAnnotationRectangle { Left = left, Top = 1, Width = 1, Height = 1, StoredGuid = Guid.NewGuid() };

        [Fact]
        public void ConvertToLinkedReport_MergesCitedPdfsAfterTheReport_WithBookmarksAndCitationLinks()
        {
            var exhibit = Pdf("exhibit.pdf", 3);
            using var builder = Builder();
            builder.PdfDocumentCitations.Add(new PdfDocumentCitation { FilePath = exhibit, PageNumber = 2, CitationReference = "EX-1" });

            var report = Build(builder, new LinkedReportFile { FilePath = exhibit, FileItemName = "Exhibit" });

            // The 2 report pages followed by the 3 exhibit pages give 5.
            Assert.Equal(5, report.PageCount);
            Assert.Equal("Investigation Report", report.Info.Title);
            Assert.Equal(Resources.LinkedReport, report.Info.Creator);
            // The cited file gets an item bookmark under "Cited Items", with one child bookmark
            // per page that names the item page it points to.
            Assert.Equal(new[] { "Investigation Report", "Cited Items", "  Exhibit pg 1", $"    {Resources.PageText} 1 (Exhibit pg 1)", $"    {Resources.PageText} 2 (Exhibit pg 2)", $"    {Resources.PageText} 3 (Exhibit pg 3)" }, Titles(report.Outlines));
            // The exhibit starts at output page 3, so its cited page 2 lands on page 4.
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

            // 2 report pages, 1 exhibit page and 1 instructions page give 4.
            Assert.Equal(4, report.PageCount);
            Assert.Equal(new[] { "Investigation Report", "Cited Items", "Instructions" }, report.Outlines.Select(outline => outline.Title));
            // No citations were added, so no links are recorded.
            Assert.Empty(builder.Links);
        }

        [Fact]
        public void ConvertToLinkedReport_NonPdfSupportingDocument_IsAttachedToTheReport()
        {
            var notes = Path.Combine(folder, "notes.txt");
            File.WriteAllText(notes, "Interview notes");
            using var builder = Builder();
            var output = new MemoryStream();

            // The text file is not merged as pages; it is embedded in the output under its file
            // name.
            builder.ConvertToLinkedReport(new[] { new LinkedReportFile { FilePath = notes, FileItemName = "Notes" } }, output);

            using var report = new GdPicture14.GdPicturePDF();
            report.LoadFromStream(output, false);
            Assert.Equal(new[] { "notes.txt" }, Enumerable.Range(0, report.GetEmbeddedFileCount()).Select(report.GetEmbeddedFileName));
            byte[] content = null;
            report.ExtractEmbeddedFile(0, ref content);
            Assert.Equal("Interview notes", System.Text.Encoding.UTF8.GetString(content));
        }

        /// <summary>
        /// "bank-statements-march-2024-" is 27 characters, and with "..." added it makes the
        /// 30-character item name.
        /// </summary>
        [Fact]
        public void ConvertToLinkedReport_ItemWithoutName_IsNamedByItsFileNameCutToThirtyCharacters()
        {
            using var builder = Builder();

            var report = Build(builder, new LinkedReportFile { FilePath = Pdf("bank-statements-march-2024-account-1.pdf", 1) });

            // Outlines[1] is "Cited Items", and its first child is the bookmark of the only item.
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

            // Pages 1-2 are the report and 3-4 are "Searched", so they are in range; 5-6 belong to
            // "Skipped", which has SearchForCitations off.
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
            // Item names must be unique; a second "Exhibit" throws with the resource message.
            Assert.Equal(Resources.DuplicateKeyDescription, error.Message);
        }

        /// <summary>
        /// The three cases are: no report stream, an empty report stream, and a report with content
        /// but a null file list.
        /// </summary>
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

            // Only the first "Intro" entry gets 3, and the repeat stays 0. The nested "Findings"
            // is found under its parent and gets 7. The "Part 1" line has a third field, and its
            // entry stays 0.
            Assert.Equal(new[] { 3, 0, 0, 7 }, new[] { intro.PageNumber, repeat.PageNumber, parent.PageNumber, nested.PageNumber });
        }

        [Fact]
        public void BuildBookmarksFromTocReferences_MakesOneBookmarkPerTitleAndPageLine()
        {
            var entries = PdfBuilder.BuildBookmarksFromTocReferences("Intro\t3\r\nFindings\t7\r\n");

            // Each "title<TAB>page" line gives one entry, in the order of the lines.
            Assert.Equal(new[] { "Intro 3", "Findings 7" }, entries.Select(entry => $"{entry.Description} {entry.PageNumber}"));
        }

        [Fact]
        public void AddAdditionalExports_ValueWithAComma_IsQuotedAsOneCsvField()
        {
            var export = new TableTextExport { Array2D = new[,] { { "1,250.00", "Rent" } } };

            TableAnnotation.AddAdditionalExports(export);

            // The amount holds a comma, so it is quoted. Each field is followed by a comma, and
            // the row ends in CRLF.
            Assert.Equal("\"1,250.00\",Rent,\r\n", export.TableTextCsv);
        }

        [Fact]
        public void Split_AtPagesGivenAsAnArrayWithoutPageOne_StartsTheFirstPartAtPageOne()
        {
            using var stream = File.OpenRead(Pdf("bundle.pdf", 3));

            // Splitting a 3-page file at page 3 gives pages 1-2 and page 3, even though page 1 is
            // not in the array.
            var parts = PdfDocumentUtility.Split(stream, "bundle", folder, PdfSplitOptions.None, new[] { 3 });

            Assert.Equal(new[] { 2, 1 }, parts.Select(part => PdfReader.Open(part.FilePath, SharpPdf.IO.PdfDocumentOpenMode.Import).PageCount));
        }

        [Fact]
        public void GetPreviousText_OfTheFirstWord_IsNull_AndOfAFirstColumn_IsTheLastWordOfTheRowBefore()
        {
            // Three words: two on row 1 in columns 1 and 2, and one on row 2 in column 1.
            var words = new[] { (1, 1), (1, 2), (2, 1) }.Select(at => (ITextLocationDetailRect)new TextLocationDetailRect { Row = at.Item1, Column = at.Item2 }).ToList();
            var manager = new PdfDocumentTextManager(new GdPicture14.GdPicturePDF(), new SolreTro.Spelling.Spellchecker(), new PdfDocumentText { TextLocationDetailRects = words });

            Assert.Null(manager.GetPreviousText(words[0]));
            // The word before the start of row 2 is the last word of row 1, returned as the same
            // instance.
            Assert.Same(words[1], manager.GetPreviousText(words[2]));
        }

        [Fact]
        public void StoredPolygon_IsAddedToItsOwnPage()
        {
            var (annotationManager, manager) = Annotations(2);
            var polygon = new PdfAnnotationPolygon { Points = { new System.Drawing.PointF(1, 1), new System.Drawing.PointF(2, 1), new System.Drawing.PointF(2, 2) } };

            // The page number given here is 1-based, and the same numbering is used for SelectPage
            // below.
            manager.AddAnnotation(polygon, 2);

            annotationManager.SelectPage(1);
            Assert.Equal(0, annotationManager.GetAnnotationCount());
            annotationManager.SelectPage(2);
            Assert.Equal(1, annotationManager.GetAnnotationCount());
        }

        [Fact]
        public void HideAnnotation_AfterAnEarlierOneOnThePageWasDeleted_HidesTheChosenOne()
        {
            var (annotationManager, manager) = Annotations(1);
            // The four rectangles take live indexes 0 to 3 on page 1.
            manager.AddAnnotation(Rectangle(1), 1);
            manager.AddAnnotation(Rectangle(3), 1);
            manager.AddAnnotation(Rectangle(5), 1);
            manager.AddAnnotation(Rectangle(7), 1);
            var second = annotationManager.GetAnnotationFromIdx(1);
            var third = annotationManager.GetAnnotationFromIdx(2);
            var fourth = annotationManager.GetAnnotationFromIdx(3);
            // Deleting index 0 directly on the live manager shifts the third rectangle down to
            // index 1.
            annotationManager.DeleteAnnotation(0);

            // With arguments (1, 1), only the third rectangle, now at live index 1, is hidden; its
            // neighbours stay visible.
            Assert.True(manager.HideAnnotation(1, 1));

            Assert.True(second.Visible);
            Assert.False(third.Visible);
            Assert.True(fourth.Visible);
        }

        [Fact]
        public void DeleteAnnotation_WhoseLiveAnnotationIsGone_ReturnsFalse()
        {
            var (annotationManager, manager) = Annotations(1);
            var stored = Rectangle(1);
            manager.AddAnnotation(stored, 1);
            manager.AddAnnotation(Rectangle(3), 1);
            // The live annotation of the stored rectangle is deleted behind the wrapper's back
            // before AnnotationModifieds is called.
            annotationManager.DeleteAnnotation(0);
            manager.AnnotationModifieds();

            // Passing the Guid parameter type selects the non-public overload that deletes by
            // stored Guid.
            var delete = typeof(PdfAnnotationManager).GetMethod("DeleteAnnotation", BindingFlags.NonPublic | BindingFlags.Instance, new[] { typeof(Guid) });
            Assert.False((bool)delete.Invoke(manager, new object[] { stored.StoredGuid }));
            // The failed delete leaves the second rectangle in place.
            Assert.Equal(1, annotationManager.GetAnnotationCount());
        }
    }
}
