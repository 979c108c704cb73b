using System;
using System.IO;
using System.IO.Compression;
using System.Text.Json.Serialization.Metadata;
using CitationEditor.Utilities;
using SolreTro.DataTypes;
using SolreTro.DependencyInjection;
using SolreTro.Windows.Reporting;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Reporting.Extensions;
using SolreTro.Windows.Reporting.ViewModels;
using SolreTro.Windows.Word.Citation;
using SolreTro.Windows.Word.ViewModels;
using Telerik.Windows.Documents.Model;
using Xunit;
using IMapper = SolreTro.DataTypes.Mapping.IMapper;
using Package = SolreTro.Windows.Reporting.CitationReport.Packaging.CitationReportPackage;

namespace Program.Tests;

// The report file jobs as far as they run here. CitationReportFileData cannot be built (its style defaults
// use WPF colours) and a RadDocument with content cannot be written as XAML (the writer uses WPF colours),
// so new, open, save, save as and the linked PDF export are not reached; backup and inspection are.
public class ReportFilesTests
{
    private static readonly LinkBuilder Links = new();
    private static readonly GenericProvider<IMapper> Mappers = new(() => null, _ => null);
    private static readonly DefaultJsonTypeInfoResolver Resolver = new();

    [Fact]
    public void Backup_OfAnOpenedCitReportWritesItsReportDocumentAndListsIt()
    {
        var application = "ReportFilesTests-" + Guid.NewGuid().ToString("N");
        var fileGuid = Guid.NewGuid();
        // MainWindow marks the file it opens Global, and the load records that type on the opened file.
        var opened = new OpenedFileViewModel { FileLocation = Path.Combine(Path.GetTempPath(), "report.cit"), CitationFileType = CitationFileType.Global, FileGuid = fileGuid };
        try
        {
            // CiteReportUtility.BackupLoadedFile: the document goes where the new backup points, in the format of
            // the loaded type (opening a .cit sets Reports).
            var backup = OpenedFileBackupViewModel.CreateNewOpenedFileBackupUsingExtensions(application, opened, fileGuid, Links, Mappers, Resolver);
            new RadDocument().ReportDocumentToTempFile(backup.ReportFileLocation, CitationFile.GetCitationFile(CitationFileType.Reports));

            Assert.True(backup.ReportFileExists);
            var listed = Assert.Single(opened.GetBackupFilesUsingExtensions(application, opened.CitationFileType, Links, Mappers, Resolver));
            var found = OpenedFileBackupViewModel.CreateOpenedFileBackupUsingExtensions(application, opened, listed, fileGuid, Links, Mappers, Resolver);
            Assert.Equal(backup.ReportFileLocation, found.ReportFileLocation);
            Assert.Equal(backup.BackupDate.ToUnixTimeSeconds(), found.BackupDate.ToUnixTimeSeconds());
        }
        finally
        {
            Directory.Delete(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "solreTro", application), true);
        }
    }

    [Fact]
    public void Inspection_BlocksAPackageMissingItsReportDocumentAndPassesASoundOne()
    {
        // The layout a new report is saved in; the data is only looked for, not read.
        var guid = Guid.NewGuid();
        var path = Path.Combine(Directory.CreateTempSubdirectory().FullName, "report.cit");
        using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
        {
            foreach (var name in new[] { "Sources/", "Data/", "Logs/", Package.ManifestEntryName, Package.ReportEntryName, $"Reports/{guid:N}.xaml", $"Reports/{guid:N}/manifest.json" })
            {
                zip.CreateEntry(name);
            }
        }

        using (var sound = new CitationReportFile(path, Links, Mappers, Resolver))
        {
            Assert.True(Inspection(sound).ReportDocPresent);
            // The type a .cit is inspected and opened under.
            Assert.False(FileInspectionRecoveryUtility.ShouldBlockEdits(sound, CitationFileType.Reports, FileInspectionRecoveryOffer.Empty, null));
        }

        using (var zip = ZipFile.Open(path, ZipArchiveMode.Update))
        {
            zip.GetEntry($"Reports/{guid:N}.xaml").Delete();
        }

        using var missing = new CitationReportFile(path, Links, Mappers, Resolver);
        Assert.False(Inspection(missing).ReportDocPresent);
        Assert.True(FileInspectionRecoveryUtility.ShouldBlockEdits(missing, CitationFileType.Reports, FileInspectionRecoveryOffer.Empty, null));
    }

    [Fact]
    public void SaveAs_OntoTheFileItsOwnPathKeepsThePackage()
    {
        var path = Path.Combine(Directory.CreateTempSubdirectory().FullName, "report.cit");
        using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
        {
            zip.CreateEntry("Data/");
        }

        using var file = new CitationReportFile(path, Links, Mappers, Resolver);
        Assert.True(file.SaveAsFile(path, null));
        Assert.True(File.Exists(path));
    }

    [Fact]
    public void FileContents_GivesNoTreeItemForAnEmptyEntry()
    {
        var path = Path.Combine(Directory.CreateTempSubdirectory().FullName, "report.cit");
        using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
        {
            foreach (var name in new[] { "Sources/", $"Sources/{Guid.NewGuid()}.pdf", "notes.txt" })
            {
                zip.CreateEntry(name);
            }
        }

        CitationReportFileExtensions.StorageApplicationName = CitationEditor.ViewModels.MainWindowViewModel.StorageApplicationName;
        using var file = new CitationReportFile(path, Links, Mappers, Resolver);
        Assert.Empty(Assert.Single(file.GetReportTreeItemsFileContents()).Children);
    }

    private static CitationReportInspection Inspection(CitationReportFile file) => new(Links, Mappers, Resolver)
    {
        CitationFileType = CitationFileType.Reports,
        CitationReportFile = file,
        CitationArchiveEntries = file.GetCitationArchiveEntries()
    };
}
