/*
 * Tests the citation editor's desktop helpers: the recent-files list, the checks that decide
 * whether a report package may be edited or recovered, and the version check run before a report
 * opens. Packages are written to disk as small zip archives in fresh temp folders, holding only
 * the entries each case needs, and then handed to the code under test. The recent-files tests use
 * view models whose paths need not exist, except the prune test, which writes one real file.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.IO.Compression;
using System.Text.Json.Serialization.Metadata;
using CitationEditor.Helpers;
using CitationEditor.Utilities;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Mapping;
using SolreTro.DependencyInjection;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Word.Citation;
using SolreTro.Windows.Word.ViewModels;
using Xunit;

namespace Program.Tests;

public class CitationEditorTests
{
    // Promote skips files under the temp folder, so promoted paths are made up outside it.
    private static OpenedFileViewModel Recent(string name) =>
        new() { FileLocation = Path.Combine(Path.GetPathRoot(Environment.CurrentDirectory)!, "reports", name + ".cit") };

    /// <summary>
    /// Each call makes a uniquely named folder under the temp path, so tests never share package
    /// files.
    /// </summary>
    private static string NewTempFolder()
    {
        var folder = Path.Combine(Path.GetTempPath(), "citation-editor-tests-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
        return folder;
    }

    [Fact]
    public void RecentFiles_PromoteMovesOpenedFileFirstAndKeepsTwentyFive()
    {
        var service = new RecentFileService();
        var files = new ObservableCollection<OpenedFileViewModel>();
        // Fills the list to 25 entries, the most the service keeps.
        for (var i = 0; i < 25; i++)
        {
            files.Add(Recent("r" + i));
        }

        var reopened = files[3];
        // Promoting an entry already in the list moves it to the front without growing the list.
        service.Promote(files, reopened);
        Assert.Same(reopened, files[0]);
        Assert.Equal(25, files.Count);

        var last = files[24];
        var opened = Recent("new");
        // A new entry added to a full list goes first and pushes out the last one, so the count
        // stays 25.
        service.Promote(files, opened);
        Assert.Same(opened, files[0]);
        Assert.Equal(25, files.Count);
        Assert.DoesNotContain(last, files);

        // A path under the temp folder is never added.
        var extracted = new OpenedFileViewModel { FileLocation = Path.Combine(Path.GetTempPath(), "extract.cit") };
        service.Promote(files, extracted);
        Assert.DoesNotContain(extracted, files);
    }

    [Fact]
    public void RecentFiles_PruneDropsNullBlankAndMissingFiles()
    {
        var folder = NewTempFolder();
        var present = new OpenedFileViewModel { FileLocation = Path.Combine(folder, "present.cit") };
        File.WriteAllText(present.FileLocation, "x");
        // A path to a file never written, a null item, an existing file and a blank path; only the
        // existing file should remain.
        var files = new ObservableCollection<OpenedFileViewModel>
        {
            new() { FileLocation = Path.Combine(folder, "gone.cit") }, null, present, new() { FileLocation = " " }
        };

        new RecentFileService().PruneMissingFiles(files);

        Assert.Equal(new[] { present }, files);
        // Cleanup runs only when the asserts pass.
        Directory.Delete(folder, true);
    }

    [Theory]
    [InlineData(true)] // file data but no report document: blocked all the same
    [InlineData(false)]
    public void PackageInspection_PackageWithoutReportDocumentBlocksEditsWithoutRecoveryOffer(bool hasFileData)
    {
        var path = Path.Combine(NewTempFolder(), "report.cit");
        using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
        {
            // Only a Sources folder entry, so the package has no report document.
            zip.CreateEntry("Sources/");
            if (hasFileData)
            {
                // Optionally adds the file-data JSON, so that both variants differ only in that
                // entry and both lack the report document.
                using var writer = new StreamWriter(zip.CreateEntry("Data/CitationReportFileData.json").Open());
                writer.Write("{}");
            }
        }

        // Opened with a mapper provider that yields null and a default JSON resolver; the test
        // expects the check to work from the package contents alone.
        using var file = new CitationReportFile(path, new LinkBuilder(),
            new GenericProvider<IMapper>(() => null, key => null), new DefaultJsonTypeInfoResolver());

        // An empty recovery offer leaves nothing to restore, so edits stay blocked.
        Assert.True(FileInspectionRecoveryUtility.ShouldBlockEdits(file, CitationFileType.Reports, FileInspectionRecoveryOffer.Empty, null));
    }

    [Theory]
    [InlineData(false, false, true, true, true, false)]
    [InlineData(true, true, true, true, true, true)]
    [InlineData(true, false, true, true, true, false)]
    [InlineData(true, false, false, true, true, true)]
    [InlineData(true, false, true, false, true, true)]
    [InlineData(true, false, true, true, false, true)]
    public void PackageInspection_EditProtectionRules(bool hasData, bool diagnostic, bool document, bool fileData, bool dataFolder, bool expected)
    {
        // Rows read hasData, diagnostic, document, fileData, dataFolder, expected. With no data
        // and every part present, no protection is needed. Diagnostic mode with data needs
        // protection even when all parts are present. Otherwise protection is needed as soon as
        // the report document, the file data or the data folder is absent.
        var snapshot = new ReportPackageInspectionSnapshot
        {
            HasData = hasData,
            IsDiagnosticMode = diagnostic,
            ReportDocPresent = document,
            CitationReportFileDataPresent = fileData,
            DataFolderPresent = dataFolder
        };

        Assert.Equal(expected, ReportPackageEditProtection.PackageSnapshotRequiresEditProtection(snapshot));
    }

    [Theory]
    [InlineData("XAML file not found: Report.xaml", true, false)]
    [InlineData("Citation report file data is null", false, false)]
    [InlineData("Source 'a.pdf' is missing from Sources", false, true)]
    public void PackageInspection_RecoveryIssueClassification(string issue, bool documentMissing, bool importLogApplies)
    {
        // A XAML-not-found message counts as a missing report document; a missing-source message
        // is the one the import log can recover; a null-file-data message is neither.
        Assert.Equal(documentMissing, FileInspectionRecoveryUtility.IsReportDocumentMissing(new[] { issue }));
        Assert.Equal(importLogApplies, FileInspectionRecoveryUtility.IsImportLogRecoveryApplicable(null, new[] { issue }));
    }

    [Theory]
    [InlineData(null, false, false)]
    [InlineData(6, false, true)]
    [InlineData(7, false, false)]
    [InlineData(null, true, true)]
    public void ReportLoad_UpgradeAssessmentDecidesProgress(int? version, bool legacy, bool expected)
    {
        // Rows: no version in the metadata needs no progress, version 6 does, version 7 does not,
        // and a package without the metadata entries is the legacy layout, which does.
        var path = Path.Combine(NewTempFolder(), "report.cit");
        using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
        {
            // A legacy package is an empty zip; otherwise the manifest and report metadata entries
            // are written.
            if (!legacy)
            {
                zip.CreateEntry("metadata/manifest.json");
                using var writer = new StreamWriter(zip.CreateEntry("metadata/report.json").Open());
                // Doubled braces are literal in the interpolated string, so version 6 writes
                // {"Version":6}.
                writer.Write(version is null ? "{}" : $"{{\"Version\":{version}}}");
            }
        }

        var assessment = CitationReportOpenUpgradeAssessment.Assess(path);

        Assert.Equal(expected, assessment.RequiresUpgradeProgress);
        Assert.Equal(legacy, assessment.IsLegacyPackageLayout);
    }

    [Theory]
    [InlineData("{")]
    [InlineData("[6]")]
    [InlineData("{\"Version\":\"6\"}")]
    public void ReportLoad_MalformedMetadataCountsAsUnknownVersion(string metadata)
    {
        // Truncated JSON, a bare array and a Version given as a string all leave the version
        // unknown and the upgrade unneeded.
        var path = Path.Combine(NewTempFolder(), "report.cit");
        using (var zip = ZipFile.Open(path, ZipArchiveMode.Create))
        {
            zip.CreateEntry("metadata/manifest.json");
            using var writer = new StreamWriter(zip.CreateEntry("metadata/report.json").Open());
            writer.Write(metadata);
        }

        var assessment = CitationReportOpenUpgradeAssessment.Assess(path);

        Assert.Null(assessment.DetectedDataVersion);
        Assert.False(assessment.RequiresUpgradeProgress);
    }

    [Fact]
    public void ReportLoad_UnreadableOrMissingPackageNeedsNoUpgrade()
    {
        var path = Path.Combine(NewTempFolder(), "broken.cit");
        File.WriteAllText(path, "not a zip");

        // A file that is not a zip, and a path that does not exist, both report no upgrade instead
        // of throwing.
        Assert.False(CitationReportOpenUpgradeAssessment.Assess(path).RequiresUpgradeProgress);
        Assert.False(CitationReportOpenUpgradeAssessment.Assess(path + ".gone").RequiresUpgradeProgress);
    }
}
