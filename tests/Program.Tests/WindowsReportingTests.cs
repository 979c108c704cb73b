/*
 * Tests for the citation report package: a zip holding one legacy JSON report is split into
 * section entries, a manifest and per-document page-text blobs, then read back and checked. The
 * Zip helper builds each archive in memory, and it leaves the stream open so that a test can
 * dispose the writing archive and reopen the same bytes for reading. Further tests check that
 * ReadRoot drops missing, blank or unparsable sections, that the manifest version check flags only
 * newer versions, and that structural checks on a temporary file report the first fault.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization.Metadata;
using SolreTro.DataTypes;
using SolreTro.DependencyInjection;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Reporting.CitationReport.Packaging;
using SolreTro.Windows.Word.Citation;
using Xunit;
using Package = SolreTro.Windows.Reporting.CitationReport.Packaging.CitationReportPackage;

namespace Program.Tests;

// CitationReportFileData itself cannot be built here (its defaults load Telerik's StyleDefinition, a WPF type), so the
// package is driven through its JSON root, as UpgradeToModular and WriteRoot take it.
public class WindowsReportingTests
{
    /// <summary>
    /// The sample covers each section with one tagged and one untagged source. It has a document of
    /// three pages, and the middle page has no text. "héllo" takes 6 UTF-8 bytes and "two" takes 3,
    /// so the 9 text bytes asserted below come from these two pages.
    /// </summary>
    private const string LegacyReport = """
        {"Version":8,"InvestigationStorage":{"Id":"inv"},"AIAuditTrail":{"Entries":[1]},"SearchHistory":[{"Q":"x"}],
         "BibliographicSourceStorages":[{"TagName":"Smi/01","PageNumber":2},{"Title":"untagged"}],
         "PdfDocumentDetails":[{"Id":"d1","PdfPageTexts":[{"Text":"héllo"},{"PageNumber":2},{"Text":"two"}]}]}
        """;

    /// <summary>
    /// Entries are written as UTF-8 without a byte order mark, so the stored bytes are exactly the
    /// given text. The caller owns and disposes the returned archive.
    /// </summary>
    private static ZipArchive Zip(MemoryStream stream, params (string Name, string Text)[] entries)
    {
        var zip = new ZipArchive(stream, ZipArchiveMode.Update, true);
        foreach (var (name, text) in entries)
        {
            // Disposing the writer on each pass flushes and closes the entry before the next entry
            // is created.
            using var writer = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false));
            writer.Write(text);
        }

        return zip;
    }

    [Fact]
    public void UpgradeToModular_SplitsALegacyReportIntoSectionsThatReadBackWhole()
    {
        using var stream = new MemoryStream();
        using (var zip = Zip(stream, (Package.LegacyDataEntryName, LegacyReport)))
        {
            Assert.True(Package.UpgradeToModular(zip, null));
            // A second upgrade on an already modular archive returns false and changes nothing.
            Assert.False(Package.UpgradeToModular(zip, null));
        }

        // The update archive has been disposed, which writes its directory, so the same stream can
        // now be read back.
        using (var zip = new ZipArchive(stream, ZipArchiveMode.Read, true))
        {
            Assert.True(Package.IsModular(zip));
            Assert.Null(zip.GetEntry(Package.LegacyDataEntryName));
            // The tag's slash is escaped as %2F, so the source gets a single entry name rather
            // than a subfolder.
            Assert.NotNull(zip.GetEntry("metadata/bibliography/items/Smi%2F01.json"));
            // Only fields that are not split into sections stay in the report entry.
            Assert.Equal("""{"Version":8}""", JsonNode.Parse(zip.GetEntry(Package.ReportEntryName).Open()).ToJsonString());
            var counts = Package.ReadManifest(zip).Counts;
            Assert.Equal((1, 2, 9L), (counts.Documents, counts.Pages, counts.TextBytes));
            Assert.True(JsonNode.DeepEquals(JsonNode.Parse(LegacyReport), Package.ReadRoot(zip, includePageText: true)));
            var pageText = new CitationReportPageTextAccessor(zip); // the lazy per-page read: ordinals keep the page without text
            // Page 2 is the third entry, "two", and page 1 is the middle entry, which has no text.
            Assert.Equal(("two", null), (pageText.GetPageText("d1", 2), pageText.GetPageText("d1", 1)));
        }
    }

    [Theory]
    [InlineData(false, false)]
    [InlineData(true, true)] // a short pages.bin skips the page rather than throwing
    public void ReadRoot_LeavesPageTextOutWhenNotAskedOrTheBlobIsShort(bool includePageText, bool truncateBlob)
    {
        using var stream = new MemoryStream();
        using var zip = Zip(stream);
        // WriteRoot writes the modular layout straight from the JSON root, without any legacy
        // entry.
        Package.WriteRoot(zip, (JsonObject)JsonNode.Parse(LegacyReport), Package.BuildSerializerOptions(), null);
        if (truncateBlob)
        {
            // The blob is replaced with an empty entry, so it is shorter than the page text that
            // was written.
            zip.GetEntry("text/d1/pages.bin").Delete();
            zip.CreateEntry("text/d1/pages.bin").Open().Dispose();
        }

        var pages = Package.ReadRoot(zip, includePageText)["PdfDocumentDetails"][0]["PdfPageTexts"];

        // The first page had "héllo", yet in both cases no text comes back.
        Assert.False(pages[0].AsObject().ContainsKey("Text"));
        // A page that never had text still keeps its own fields.
        Assert.Equal(2, (int)pages[1]["PageNumber"]);
    }

    [Fact]
    public void ReadRoot_TreatsMissingEmptyOrCorruptSectionsAsAbsent()
    {
        using var stream = new MemoryStream();
        // The audit section is blank and the bibliography index is cut-off JSON, so both are
        // dropped; the sources section still parses.
        using (var zip = Zip(stream, (Package.ReportEntryName, """{"Version":8}"""), (Package.AuditEntryName, "  "),
                   (Package.BibliographyIndexEntryName, "[{"), (Package.SourcesEntryName, """[{"TagName":"A"}]""")))
        {
            var root = Package.ReadRoot(zip, includePageText: true);

            Assert.Equal("""{"Version":8,"BibliographicSourceStorages":[{"TagName":"A"}]}""", root.ToJsonString());
        }

        using var noReport = new MemoryStream();
        using (var zip = Zip(noReport, (Package.AuditEntryName, "{}")))
        {
            // Without a report entry, the whole root is null whatever else is present.
            Assert.Null(Package.ReadRoot(zip, includePageText: true));
            Assert.Null(Package.ReadData(zip, new DefaultJsonTypeInfoResolver()));
        }
    }

    [Theory]
    [InlineData(3, true)]
    [InlineData(Package.PackageVersion, false)]
    [InlineData(0, false)] // no manifest: a legacy package
    public void TryGetUnsupportedPackageVersion_FlagsOnlyNewerManifests(int manifestVersion, bool expected)
    {
        using var stream = new MemoryStream();
        // With $$ the interpolation needs double braces, so the single braces stay literal JSON. A
        // version of 0 writes no manifest at all.
        var entries = manifestVersion == 0 ? Array.Empty<(string, string)>() : new[] { (Package.ManifestEntryName, $$"""{"packageVersion":{{manifestVersion}}}""") };
        using var zip = Zip(stream, entries);

        Assert.Equal(expected, CitationReportPackageIntegrity.TryGetUnsupportedPackageVersion(zip, out var version));
        // With no manifest, the reported version is 0.
        Assert.Equal(manifestVersion, version);
    }

    [Theory]
    [InlineData("corrupt", true, "Citation report file or archive is null.")]
    [InlineData("legacyNoData", true, CitationReportPackageIntegrity.MissingCitationReportFileDataJsonMessage)]
    [InlineData("modularNoReport", true, CitationReportPackageIntegrity.MissingCitationReportFileDataJsonMessage)]
    [InlineData("modularBadReport", true, CitationReportPackageIntegrity.InvalidCitationReportFileDataJsonMessage + " (")]
    [InlineData("modular", false, "")] // without a resolver only the report entry's presence is checked
    public void HasStructuralPackageFailure_NamesTheFirstFault(string kind, bool withResolver, string expectedMessageStart)
    {
        // A random name in the temp folder keeps runs apart, and the finally block removes the
        // file.
        var path = Path.Combine(Path.GetTempPath(), $"{Guid.NewGuid():N}.cit");
        try
        {
            if (kind == "corrupt")
            {
                File.WriteAllText(path, "not a zip");
            }
            else
            {
                using var file = File.Create(path);
                using var zip = new ZipArchive(file, ZipArchiveMode.Create);
                if (kind != "legacyNoData")
                {
                    // An empty manifest entry is enough for the modular cases.
                    zip.CreateEntry(Package.ManifestEntryName).Open().Dispose();
                }

                if (kind != "legacyNoData" && kind != "modularNoReport")
                {
                    using var writer = new StreamWriter(zip.CreateEntry(Package.ReportEntryName).Open());
                    // A lone "{" is invalid JSON, so the message begins with the invalid-data text
                    // followed by " (".
                    writer.Write(kind == "modularBadReport" ? "{" : "{}");
                }
            }

            var resolver = new DefaultJsonTypeInfoResolver();
            using var report = new CitationReportFile(path, new LinkBuilder(), new GenericProvider<SolreTro.DataTypes.Mapping.IMapper>(() => null, _ => null), resolver);

            // Every kind except "modular" is expected to fail.
            Assert.Equal(kind != "modular", CitationReportPackageIntegrity.HasStructuralPackageFailure(report, CitationFileType.Pdf, withResolver ? resolver : null, out var message));
            Assert.StartsWith(expectedMessageStart, message);
        }
        finally
        {
            File.Delete(path);
        }
    }
}
