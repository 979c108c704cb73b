using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.Json.Serialization.Metadata;
using CitationEditor.Helpers;
using SolreTro.DataTypes;
using SolreTro.Documents.Pdf;
using SolreTro.Documents.ViewModel;
using SolreTro.DependencyInjection;
using SolreTro.Entities;
using SolreTro.Windows.Controls.ViewModels;
using SolreTro.Windows.Documents.Import.IO;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Reporting.Mapping.Extensions;
using SolreTro.Windows.Reporting.ViewModels;
using SolreTro.Windows.Word.ViewModels;
using Xunit;
using WordResources = SolreTro.Windows.Word.Properties.Resources;

namespace Program.Tests;

// The supporting-document jobs of the sources grid, on the paths that load no WPF type: the grid's columns
// come from the source view model's metadata (the columns themselves are WPF objects), and the replace and
// delete commands end in the report file's source entries.
public class SupportingDocumentsTests
{
    internal static string NewReport(params (string Name, string Text)[] entries)
    {
        var folder = Path.Combine(Path.GetTempPath(), "supporting-documents-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        var path = Path.Combine(folder, "report.cit");
        using var zip = ZipFile.Open(path, ZipArchiveMode.Create);
        zip.CreateEntry("Sources/");
        foreach (var (name, text) in entries)
        {
            using var writer = new StreamWriter(zip.CreateEntry(name).Open());
            writer.Write(text);
        }

        return path;
    }

    internal static CitationReportFile Open(string path) =>
        new(path, new LinkBuilder(), new GenericProvider<SolreTro.DataTypes.Mapping.IMapper>(() => null, _ => null), new DefaultJsonTypeInfoResolver());

    private static Dictionary<string, string> SourceEntries(string path)
    {
        using var zip = ZipFile.OpenRead(path);
        return zip.Entries.Where(e => e.FullName.StartsWith("Sources/") && e.Name.Length > 0)
            .ToDictionary(e => e.FullName, e => new StreamReader(e.Open()).ReadToEnd());
    }

    [Fact]
    public void SourcesGrid_ColumnsAreTheSourceViewModelsPositionedProperties()
    {
        // BibliographicSourcesViewModel.Columns makes a column of each property with a column position.
        var columns = ModelTypeMetadata.FromType(typeof(BibliographicSourceViewModel)).ModelPropertyMetadatas
            .Where(m => m.ColumnOrder.HasValue).ToDictionary(m => m.ModelPropertyInfo.Name);

        // The columns the editor's cell validation keys on are shown and editable.
        Assert.All(new[] { "TagName", "URL", "PageNumber" }, name => Assert.False(columns[name].ColumnHiddenByDefault || columns[name].IsReadOnly));
        Assert.Equal(WordResources.SourceIDText, columns["TagName"].ColumnLabel);
        Assert.Equal(WordResources.Documents_BibliographicProperty_Title, columns["Title"].ColumnLabel);
        Assert.True(columns["TimesCited"].IsReadOnly);
        Assert.DoesNotContain("StoredDocumentFileVersions", columns.Keys);
        Assert.Equal(columns.Count, columns.Values.Select(m => m.ColumnOrder).Distinct().Count());

        // The combo and person/business editors take their lists from the sources view model by key.
        var sources = new BibliographicSourcesViewModel();
        var lists = new Dictionary<string, object> { ["Types"] = sources.Types, ["Authors"] = sources.Authors, ["PersonBusinesses"] = sources.PersonBusinesses };
        foreach (var (property, editor, key) in new[] { ("Type", "ComboBoxEditor", "Types"), ("Author", "ComboBoxEditor", "Authors"), ("PersonBusiness", "PersonBusiness", "PersonBusinesses") })
        {
            Assert.Equal((editor, key), (columns[property].UIEditor.DataTemplateName, columns[property].UIEditor.Parameters["ItemsSourceKey"]));
            Assert.Same(lists[key], typeof(BibliographicSourcesViewModel).GetProperty(key).GetValue(sources));
        }

        Assert.IsAssignableFrom<ICollection<IPersonBusiness>>(sources.PersonBusinesses);
    }

    // Keeping the replaced version when asked: DocumentViewerTests.EditedPdf_IsSavedBackIntoTheCit_KeepingTheFormerVersion.
    [Fact]
    public void ReplaceSource_ThroughTheDialog_StoresTheNewFileAndDropsTheReplacedOneWhenNotKept()
    {
        var oldGuid = Guid.NewGuid();
        var path = NewReport(($"Sources/{oldGuid}.txt", "old text"));
        var replacement = Path.Combine(Path.GetDirectoryName(path), "notes.txt");
        File.WriteAllText(replacement, "new text");
        var source = BibliographicSourceViewModel.CreateWithDefaults();
        source.TagName = "Notes";
        source.URL = "notes-old.txt";
        source.FileExtension = ".txt";
        source.StoredFileGuid = oldGuid;
        // Its sources list stays unset: setting it validates the view model's properties, whose grid columns are WPF types.
        var sources = new BibliographicSourcesViewModel();

        // As the main window's view model sets it at start: the cache folder of replaced files.
        CitationReportFileExtensions.StorageApplicationName = CitationEditor.ViewModels.MainWindowViewModel.StorageApplicationName;
        using (var report = Open(path))
        {
            var dialog = new ReplaceSupportingDocumentViewModel
            {
                BibliographicSourceViewModel = source,
                BibliographicSourcesViewModel = sources,
                FileName = replacement,
                KeepReplacedVersion = false,
                CitationReportFile = report
            };

            // A file that is no PDF has no pages to compare, so the replacement needs no confirmation.
            Assert.True(dialog.ReplaceFileCommand.CanExecute(null));
            // What ReplaceFileCommand runs (its handler also sets the wait cursor, a WPF type).
            var result = dialog.CitationReportFile.ReplaceSourceFile(dialog.BibliographicSourcesViewModel, dialog.BibliographicSourceViewModel, dialog.FileName, dialog.KeepReplacedVersion);
            Assert.True(result.CompletedWithoutError);
        }

        Assert.NotEqual(oldGuid, source.StoredFileGuid);
        Assert.Equal(replacement, source.URL);
        var entries = SourceEntries(path);
        Assert.Equal("new text", entries[$"Sources/{source.StoredFileGuid}.txt"]);
        Assert.False(entries.ContainsKey($"Sources/{oldGuid}.txt"));
        Assert.Empty(source.StoredDocumentFileVersions);
    }

    [Fact]
    public void ReplaceSource_RefusesAFileOfAnotherType()
    {
        var oldGuid = Guid.NewGuid();
        var path = NewReport(($"Sources/{oldGuid}.docx", "old"));
        var replacement = Path.Combine(Path.GetDirectoryName(path), "notes.pdf");
        File.WriteAllText(replacement, "new");
        var source = BibliographicSourceViewModel.CreateWithDefaults();
        source.FileExtension = ".docx";
        source.StoredFileGuid = oldGuid;

        using (var report = Open(path))
        {
            Assert.False(report.ReplaceSourceFile(new BibliographicSourcesViewModel(), source, replacement, true).CompletedWithoutError);
        }

        Assert.Equal(oldGuid, source.StoredFileGuid);
        Assert.Equal(new[] { $"Sources/{oldGuid}.docx" }, SourceEntries(path).Keys);
    }

    [Fact]
    public void DeleteSource_TakesItsStoredAndConvertedFilesOutOfTheReport()
    {
        Guid original = Guid.NewGuid(), converted = Guid.NewGuid(), other = Guid.NewGuid();
        var path = NewReport(($"Sources/{original}.docx", "a"), ($"Sources/{converted}.pdf", "b"), ($"Sources/{other}.pdf", "c"));
        var source = BibliographicSourceViewModel.CreateWithDefaults();
        source.StoredFileGuid = original;
        source.FileExtension = ".docx";
        source.StoredConvertedFileGuid = converted;
        source.FileConvertedExtension = ".pdf";

        using (var report = Open(path))
        {
            // What the grid's Deleted command runs for a source no other row shares.
            Assert.True(report.DeleteIBibliographicSourceFile(source));
        }

        Assert.Equal(new[] { $"Sources/{other}.pdf" }, SourceEntries(path).Keys);
    }

    private sealed class PdfImport : IPdfImportResult
    {
        public string FilePath { get; set; }
        public string DisplayName { get; set; }
        public string ImportedFilePath { get; set; }
        public string ImportStatus { get; set; }
        public int ProgressPercentage { get; set; }
        public bool IsPdf { get; set; }
        public PdfDocumentDetail DocumentDetail { get; set; }
        public bool Ocred { get; set; }
        public void Complete() { }
    }

    // The sources grid takes an edited page number of a PDF source only within 1..PdfPageCt: a source
    // imported from a two-page PDF holds 2 there (page 2 passes, page 3 is refused), also once saved and loaded.
    [Fact]
    public void ImportedPdfSource_HoldsItsPageCount_ThroughSaveAndLoad()
    {
        // What the import wizard hands on for the file (its own file view model loads WPF).
        var import = new PdfImport { FilePath = "two-pages.pdf", IsPdf = true, DocumentDetail = new PdfDocumentDetail { TotalPages = 2 } };
        var source = SupportingDocumentUtility.BuildBibliographicSourceFromImport(import);

        Assert.Equal(2, source.PdfPageCt);
        Assert.Equal(2, BibliographicSourceMappingExtensions.ToViewModel(BibliographicSourceMappingExtensions.ToDto(source)).PdfPageCt);
    }

    // OK of the item-key dialog writes the edited settings back, locked when the prefix was changed.
    [Fact]
    public void ItemKeyDialog_ChangedPrefix_LocksTheSettingsItWritesBack()
    {
        var settings = new ItemKeySettingsViewModel { Prefix = "ABC", NumberOfDigits = 4, StartingNumber = 1 };
        var dialog = new ItemKeySettingsDialogViewModel { ItemSource = settings, HasExistingSupportingDocuments = true };
        dialog.OkCommand.Execute(null);
        Assert.False(settings.IsLocked);

        dialog.EditItemKeySettings.Prefix = "XYZ";
        dialog.OkCommand.Execute(null);
        Assert.Equal(("XYZ", true), (settings.Prefix, settings.IsLocked));
    }

    // OK writes the edited settings back also into a settings object that is not the dialog's view model type.
    [Fact]
    public void ItemKeyDialog_ModelSettings_GetTheEditedValuesOnOk()
    {
        var settings = new SolreTro.Documents.Model.ItemKeySettings { Prefix = "ABC", NumberOfDigits = 4, StartingNumber = 1 };
        var dialog = new ItemKeySettingsDialogViewModel { ItemSource = settings };

        dialog.EditItemKeySettings.Prefix = "XYZ";
        dialog.OkCommand.Execute(null);
        Assert.Equal(("XYZ", true), (settings.Prefix, settings.IsLocked));
    }
}
