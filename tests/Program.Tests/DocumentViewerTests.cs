using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using GdPicture14;
using SolreTro.DataTypes;
using SolreTro.DocumentProcessing;
using SolreTro.Documents.Pdf;
using SolreTro.Windows.Documents;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Word.ViewModels;
using Xunit;
using PdfReader = PdfSharp.Pdf.IO.PdfReader;
using PdfUtility = SolreTro.DocumentProcessing.PdfUtility;
using SharpPdf = PdfSharp.Pdf;

namespace Program.Tests
{
    // The viewer's own search, its page text and its save go through GdViewer, a WPF control, and
    // the global search host and the save handler through WPF's Application and MessageBox; these
    // tests take the plain code under them: the import's page text, the PDF text search, the global
    // search service and the replace of a source in the .cit.
    public class DocumentViewerTests
    {
        private readonly string folder = Directory.CreateTempSubdirectory().FullName;

        /// <summary>
        /// A PDF with one page a text, in Helvetica, each line of a text on its own line of the
        /// page; "|" in a line leaves a gap of three ems (a TJ kerning) before what follows.
        /// </summary>
        private string Pdf(string name, params string[] pages)
        {
            var document = new SharpPdf.PdfDocument();
            foreach (var text in pages)
            {
                var page = document.AddPage();
                var font = new SharpPdf.PdfDictionary(document);
                font.Elements.SetName("/Type", "/Font");
                font.Elements.SetName("/Subtype", "/Type1");
                font.Elements.SetName("/BaseFont", "/Helvetica");
                font.Elements.SetName("/Encoding", "/WinAnsiEncoding");
                var fonts = new SharpPdf.PdfDictionary(document);
                fonts.Elements["/F1"] = font;
                page.Resources.Elements["/Font"] = fonts;
                var lines = text.Split('\n').Select(line => "[(" + string.Join(") -3000 (", line.Split('|')) + ")] TJ");
                var content = page.Contents.AppendContent();
                content.CreateStream(Encoding.ASCII.GetBytes("BT /F1 12 Tf 14 TL 72 720 Td " + string.Join(" T* ", lines) + " ET"));
            }
            var path = Path.Combine(folder, name);
            document.Save(path);
            return path;
        }

        [Fact]
        public void ImportedPdf_GivesTheTextOfEachPage_LineByLine()
        {
            var detail = PdfUtility.GetPdfDocumentDetail(Pdf("exhibit.pdf", "Invoice of March\nAmount due", "Paid by the|Zebra company"));

            Assert.Equal(new[] { "Invoice of March\r\nAmount due", "Paid by the Zebra company" }, detail.PdfPageTexts.Select(page => page.Text));
            Assert.True(detail.HasText);
        }

        [Fact]
        public void TextSearch_FindsAWordOnPageTwo_WhereItStands()
        {
            using var pdf = new GdPicturePDF();
            pdf.LoadFromFile(Pdf("exhibit.pdf", "No animals here", "Paid by the|Zebra company"));
            pdf.SetMeasurementUnit(PdfMeasurementUnit.PdfMeasurementUnitPixel);

            // Page by page, as the citation search of the linked report does.
            var found = Enumerable.Range(1, pdf.GetPageCount())
                .Select(page => (page, pdf.SelectPage(page), pdf.SearchTextMultiline("zebra", 1, false, true)))
                .Where(result => result.Item3.Item1).ToList();

            Assert.Equal(2, Assert.Single(found).page);
            // In pixels from the top left corner of the A4 page: the word after the gap stands 174 pt
            // (232 px) from the left, on the line 720 pt up from the bottom of the 842 pt page.
            var box = Assert.Single(found[0].Item3.boundingBoxes);
            Assert.InRange(box.Left, 231, 233);
            Assert.InRange(box.Top, 145, 155);
            Assert.InRange(box.Bottom, 160, 166);
        }

        [Fact]
        public void GlobalSearch_FindsTheWordInEveryStoredSourceThatHasIt()
        {
            var details = new[]
            {
                Pdf("a.pdf", "Alpha", "the Zebra crossing"),
                Pdf("b.pdf", "ZEBRA herd\nzebras", "none"),
                Pdf("c.pdf", "no match"),
            }.Select(PdfUtility.GetPdfDocumentDetail).ToList();
            var sources = details.Select((detail, index) => new BibliographicSourceViewModel { TagName = "S" + index, StoredFileGuid = detail.Id, FileExtension = ".pdf" }).ToList();
            // The report data's constructor loads Telerik's style definitions (WPF); the search
            // reads only its stored document details.
            var data = (CitationReportFileData)RuntimeHelpers.GetUninitializedObject(typeof(CitationReportFileData));
            data.PdfDocumentDetails = details;
            var matches = new List<SupportingDocumentSearchMatch>();

            new SupportingDocumentSearchService().Search(data, sources, "zebra", false, true, CancellationToken.None, null, matches.Add);

            Assert.Equal(new[] { ("S0", 2, 1), ("S1", 1, 1) }, matches.Select(match => (match.CitationKey, match.PageNumber, match.MatchCount)));
        }

        [Fact]
        public void EditedPdf_IsSavedBackIntoTheCit_KeepingTheFormerVersion()
        {
            var path = SupportingDocumentsTests.NewReport();
            using var report = SupportingDocumentsTests.Open(path);
            var original = Pdf("exhibit.pdf", "Invoice of March");
            var source = new BibliographicSourceViewModel { FileName = "exhibit", FileExtension = ".pdf", StoredFileGuid = report.AddCitationReportSourceFile(original).ResultGuid };
            var sources = new BibliographicSourcesViewModel();
            var formerGuid = source.StoredFileGuid;
            CitationReportFileExtensions.StorageApplicationName = CitationEditor.ViewModels.MainWindowViewModel.StorageApplicationName;

            // The viewer's edit, saved to a file of the source's name as the save handler does.
            var edited = Path.Combine(Directory.CreateTempSubdirectory().FullName, "exhibit.pdf");
            using (var pdf = new GdPicturePDF())
            {
                pdf.LoadFromFile(original);
                pdf.SetTitle("Edited");
                Assert.Equal(GdPictureStatus.OK, pdf.SaveToFile(edited));
            }
            var result = report.ReplaceSourceFile(sources, source, edited, true);

            Assert.True(result.CompletedWithoutError);
            Assert.NotEqual(formerGuid, source.StoredFileGuid);
            Assert.Equal(formerGuid, Assert.Single(source.StoredDocumentFileVersions).StoredFileGuid);
            report.SaveToFile();
            using var saved = ZipFile.OpenRead(path);
            using var stored = new MemoryStream();
            saved.GetEntry($"Sources/{source.StoredFileGuid}.pdf").Open().CopyTo(stored);
            Assert.Equal("Edited", PdfReader.Open(stored, SharpPdf.IO.PdfDocumentOpenMode.Import).Info.Title);
            Assert.NotNull(saved.GetEntry($"Sources/{formerGuid}.pdf"));
        }

        [Fact]
        public void ViewerEdit_IsStoredIntoTheSourceOnScreen_WhichStaysInTheGlobalSearch()
        {
            using var report = SupportingDocumentsTests.Open(SupportingDocumentsTests.NewReport());
            var shownFile = Pdf("exhibit.pdf", "the Zebra crossing");
            var shown = new BibliographicSourceViewModel { TagName = "EX", FileName = "exhibit", FileExtension = ".pdf", StoredFileGuid = report.AddCitationReportSourceFile(shownFile).ResultGuid };
            var formerGuid = shown.StoredFileGuid;
            var selected = new BibliographicSourceViewModel { TagName = "OT", FileName = "other", FileExtension = ".pdf", StoredFileGuid = report.AddCitationReportSourceFile(Pdf("other.pdf", "Other")).ResultGuid };
            var selectedGuid = selected.StoredFileGuid;
            // The grid's selection is another source than the one a global-search hit put on screen
            // (the setters validate through WPF types, so fields are set).
            const BindingFlags Field = BindingFlags.NonPublic | BindingFlags.Instance;
            var sources = new BibliographicSourcesViewModel();
            typeof(BibliographicSourcesViewModel).GetField("selectedCitableItem", Field).SetValue(sources, selected);
            var data = (CitationReportFileData)RuntimeHelpers.GetUninitializedObject(typeof(CitationReportFileData));
            data.PdfDocumentDetails = new List<PdfDocumentDetail> { PdfUtility.GetPdfDocumentDetail(shownFile) };
            data.PdfDocumentDetails.Single().Id = formerGuid;
            typeof(CitationReportFileData).GetField("syncRoot", Field).SetValue(data, new object());
            var utility = (CitationEditor.Helpers.CiteReportUtility)RuntimeHelpers.GetUninitializedObject(typeof(CitationEditor.Helpers.CiteReportUtility));
            typeof(CitationEditor.Helpers.CiteReportUtility).GetField("citationReportFile", Field).SetValue(utility, report);
            typeof(CitationEditor.Helpers.CiteReportUtility).GetField("citationReportFileData", Field).SetValue(utility, data);
            var type = typeof(CitationEditor.ViewModels.MainWindowViewModel);
            var viewModel = (CitationEditor.ViewModels.MainWindowViewModel)RuntimeHelpers.GetUninitializedObject(type);
            viewModel.CiteReportUtility = utility;
            type.GetField("bibliographicSourcesViewModel", Field).SetValue(viewModel, sources);
            type.GetField("BibliographicSourceViewModel_CurrentlyDisplayed", Field).SetValue(viewModel, shown);
            CitationReportFileExtensions.StorageApplicationName = CitationEditor.ViewModels.MainWindowViewModel.StorageApplicationName;
            // The viewer's edit of the shown file, saved to a temp file as its save does.
            var saved = Path.Combine(Directory.CreateTempSubdirectory().FullName, "viewer.tmp");
            File.Copy(shownFile, saved);

            // What the save handler runs before its message (a WPF MessageBox).
            var result = (CitationReportActionResult)type.GetMethod("StoreLoadedFileDocumentViewer", Field).Invoke(viewModel, new object[] { new SolreTro.Windows.Documents.EventArguments.SaveLoadedFileEventArgs(true, saved, ".pdf", null) });

            Assert.True(result.CompletedWithoutError);
            Assert.NotEqual(formerGuid, shown.StoredFileGuid);
            Assert.Equal(selectedGuid, selected.StoredFileGuid);
            var matches = new List<SupportingDocumentSearchMatch>();
            new SupportingDocumentSearchService().Search(data, new[] { shown, selected }, "zebra", false, true, CancellationToken.None, null, matches.Add);
            Assert.Equal("EX", Assert.Single(matches).CitationKey);
        }

        [Fact]
        public void FileTheViewerCannotShow_GetsAStatusOfItsCantRenderCheck()
        {
            var notAPdf = Path.Combine(folder, "scan.pdf");
            File.WriteAllText(notAPdf, "not a PDF");
            using var pdf = new GdPicturePDF();

            // As the viewer's LoadPdf loads a .pdf; its GdViewer (WPF) answers that one, and the other
            // files it cannot show, with the other statuses.
            Assert.True(pdf.LoadFromStream(File.OpenRead(notAPdf), true).IsUnsupportedFileStatus());
            Assert.All(new[] { GdPictureStatus.InvalidPDFHandle, GdPictureStatus.UnsupportedFormat, GdPictureStatus.UnsupportedImageFormat }, status => Assert.True(status.IsUnsupportedFileStatus()));
        }
    }
}
