/*
 * Runs the cite package writers end to end and checks the zip they produce. Each test works in a
 * new temporary folder named with a fresh GUID. The facts report tests first write a spec as JSON,
 * using the package's own serializer options, under the report name plus .citespec.json. They then
 * call WriteFromReportFolder with that folder and the report name. The last test calls the modular
 * writer directly. Read returns an entry's text, and ReadJson parses that text to its root
 * element, so both need the entry to exist.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.Json;
using SolreTro.Reporting.CitePackage;
using SolreTro.Reporting.CitePackage.Model;
using SolreTro.Reporting.CitePackage.Packaging;
using Xunit;

namespace Program.Tests
{
    public class CitePackageTests
    {
        [Fact]
        public void FactsReport_IsWrittenAsCitePackage_AndReadsBack()
        {
            string folder = Path.Combine(Path.GetTempPath(), "CitePackageTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "Supporting Documents"));
            // The exporter is expected to find this file through the evidence's FileName and
            // FileExtension and to copy its text unchanged into the package's Sources folder.
            File.WriteAllText(Path.Combine(folder, "Supporting Documents", "Bank.pdf"), "%PDF-bank");
            Guid bankId = Guid.NewGuid();
            Guid memoId = Guid.NewGuid();
            // The pages are listed out of order (2, 1, 3), and the third has a blank key. The fact
            // cites both evidence items plus a third GUID that matches no evidence, so the asserts
            // below expect exactly three bindings and nothing for the unmatched id.
            FactsReportCiteSpec spec = new FactsReportCiteSpec
            {
                ProjectName = "Case",
                ItemKeySettings = new ItemKeySettingsRecord { StartingNumber = 1 },
                Evidence = new List<EvidenceSpec>
                {
                    new EvidenceSpec
                    {
                        Id = bankId,
                        FileName = "Bank",
                        FileExtension = "pdf",
                        Pages = new List<EvidencePageSpec>
                        {
                            new EvidencePageSpec { PageNumber = 2, SerialNumber = 57, ItemKey = "K-0057" },
                            new EvidencePageSpec { PageNumber = 1, SerialNumber = 56, ItemKey = "K-0056" },
                            new EvidencePageSpec { PageNumber = 3, SerialNumber = 58, ItemKey = " " }
                        }
                    },
                    new EvidenceSpec { Id = memoId, FileName = "Memo" }
                },
                Facts = new List<FactSpec>
                {
                    new FactSpec { Description = "Paid", StartDateDisplay = "Jan 2020", EvidenceIds = new List<Guid> { bankId, memoId, Guid.NewGuid() } }
                }
            };
            File.WriteAllText(Path.Combine(folder, "Report.citespec.json"), JsonSerializer.Serialize(spec, CitePackageJson.Options));

            string packagePath = FactsReportCitePackageExporter.WriteFromReportFolder(folder, "Report", null);

            // The spec is consumed: after a successful write the exporter removes it from the
            // report folder.
            Assert.False(File.Exists(Path.Combine(folder, "Report.citespec.json")));
            using ZipArchive archive = ZipFile.OpenRead(packagePath);
            // Only Bank has a file on disk, so a single source entry is expected; Memo has no
            // pages and no file.
            ZipArchiveEntry source = Assert.Single(archive.Entries, entry => entry.FullName.StartsWith("Sources/"));
            Assert.EndsWith(".pdf", source.FullName);
            Assert.Equal("%PDF-bank", Read(source));
            Assert.NotNull(archive.GetEntry("metadata/bibliography/items/K-0056.json"));
            // The starting number moves past the highest serial used, blank-keyed pages included.
            Assert.Equal(59, ReadJson(archive, "metadata/investigation.json").GetProperty("ItemKeySettings").GetProperty("StartingNumber").GetInt32());

            ZipArchiveEntry bindings = Assert.Single(archive.Entries, entry => entry.FullName.EndsWith("/bindings.json"));
            JsonElement[] bindingList = JsonDocument.Parse(Read(bindings)).RootElement.GetProperty("bindings").EnumerateArray().ToArray();
            // The page bindings come back as K-0056 before K-0057, whatever their order in the
            // spec. Memo, which has no page keys, is bound under its file name.
            Assert.Equal(new[] { "K-0056", "K-0057", "Memo" }, bindingList.Select(binding => binding.GetProperty("tag").GetString()));
            // Memo is the third binding, and the test expects its citation key to be cite-0002.
            Assert.Equal("cite-0002", bindingList[2].GetProperty("citationKey").GetString());

            string xaml = Read(Assert.Single(archive.Entries, entry => entry.FullName.EndsWith(".xaml")));
            // The fact's text in the XAML joins the start date display and the description with a
            // comma and a space: "Jan 2020" and "Paid" give "Jan 2020, Paid".
            Assert.Contains("<t:Span Text=\"Jan 2020, Paid\" />", xaml);
            Assert.Contains("SourceName=\"Memo\"", xaml);
        }

        [Fact]
        public void FactsReport_LinksTheRelatedBusinessWhenNoPersonIsRelated()
        {
            string folder = Path.Combine(Path.GetTempPath(), "CitePackageTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Guid businessId = Guid.NewGuid();
            FactsReportCiteSpec spec = new FactsReportCiteSpec
            {
                ProjectName = "Case",
                Evidence = new List<EvidenceSpec>
                {
                    new EvidenceSpec
                    {
                        // This evidence lists a related business and no related person, and it has
                        // no file on disk.
                        Id = Guid.NewGuid(),
                        FileName = "Deed",
                        Pages = new List<EvidencePageSpec> { new EvidencePageSpec { PageNumber = 1, ItemKey = "K-0001" } },
                        RelatedBusinessIds = new List<Guid> { businessId }
                    }
                }
            };
            File.WriteAllText(Path.Combine(folder, "Report.citespec.json"), JsonSerializer.Serialize(spec, CitePackageJson.Options));

            using ZipArchive archive = ZipFile.OpenRead(FactsReportCitePackageExporter.WriteFromReportFolder(folder, "Report", null));
            // The business id is looked for in its hyphenated D form, anywhere in the page's item
            // JSON.
            Assert.Contains(businessId.ToString("D"), Read(archive.GetEntry("metadata/bibliography/items/K-0001.json")));
        }

        [Fact]
        public void Package_KeepsAnItemForEachSourceSharingATag()
        {
            // The folder in this path is never created by the test, so Write is expected to create
            // it.
            string packagePath = Path.Combine(Path.GetTempPath(), "CitePackageTests-" + Guid.NewGuid().ToString("N"), "Report.cit");
            CitationReportPackageRequest request = new CitationReportPackageRequest
            {
                BibliographicSources = new List<BibliographicSourceRecord>
                {
                    new BibliographicSourceRecord { TagName = "K-0001", Title = "Bank" },
                    new BibliographicSourceRecord { TagName = "K-0001", Title = "Memo" }
                }
            };

            ModularCitationReportPackageWriter.Write(request, packagePath);

            using ZipArchive archive = ZipFile.OpenRead(packagePath);
            // index.json is an array of rows, and each row names its item entry's path under
            // "item". Following each row to its item gives one title per source.
            string[] titles = ReadJson(archive, "metadata/bibliography/index.json").EnumerateArray()
                .Select(row => ReadJson(archive, row.GetProperty("item").GetString()).GetProperty("Title").GetString())
                .ToArray();
            // Two sources sharing the tag K-0001 must still give two items, in the order of the
            // request.
            Assert.Equal(new[] { "Bank", "Memo" }, titles);
        }

        [Fact]
        public void FactsReport_WithoutSpec_WritesNothing()
        {
            string folder = Path.Combine(Path.GetTempPath(), "CitePackageTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);

            // With no spec in the folder, the exporter returns null instead of a package path and
            // writes no file there.
            Assert.Null(FactsReportCitePackageExporter.WriteFromReportFolder(folder, "Report", null));
            Assert.Empty(Directory.GetFiles(folder));
        }

        private static JsonElement ReadJson(ZipArchive archive, string entryName)
        {
            return JsonDocument.Parse(Read(archive.GetEntry(entryName))).RootElement;
        }

        private static string Read(ZipArchiveEntry entry)
        {
            using StreamReader reader = new StreamReader(entry.Open());
            return reader.ReadToEnd();
        }
    }
}
