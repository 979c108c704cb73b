/*
 * Turns a Facts Report cite specification JSON file into a CitationReportPackageRequest.
 * CreateRequest locates and deserializes the spec, expands each evidence item's keyed pages into
 * bibliographic source records, and then builds one paragraph per fact that cites those page keys.
 * It copies the ItemKeySettings and raises their starting number past every serial in use. It
 * carries the spec's persons, businesses, facts and evidence into both the storage record and the
 * baseline. ResolveSourceFile and NormalizeExtension match evidence to files in the supporting
 * documents folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using SolreTro.Reporting.CitePackage.Model;
using SolreTro.Reporting.CitePackage.Packaging;

namespace SolreTro.Reporting.CitePackage
{
    public class FactsReportCitationReportPackageAdapter : ICitationReportPackageAdapter
    {
        /// <summary>
        /// Throws when no spec file exists at the given or derived path, or when the file
        /// deserializes to null. Nothing is written to disk here.
        /// </summary>
        public CitationReportPackageRequest CreateRequest(CitationReportPackageContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context));
            }

            // An explicit CiteSpecFilePath wins. Otherwise the path is
            // ReportFolderPath/ReportName.citespec.json, and a null folder is treated as empty,
            // which makes the path relative.
            var citeSpecFilePath = context.CiteSpecFilePath;
            if (string.IsNullOrWhiteSpace(citeSpecFilePath))
            {
                citeSpecFilePath = Path.Combine(
                    context.ReportFolderPath ?? string.Empty,
                    context.ReportName + ".citespec.json"
                );
            }

            if (!File.Exists(citeSpecFilePath))
            {
                throw new FileNotFoundException("Facts Report cite specification was not found.", citeSpecFilePath);
            }

            FactsReportCiteSpec spec =
                JsonSerializer.Deserialize<FactsReportCiteSpec>(
                    File.ReadAllText(citeSpecFilePath),
                    CitePackageJson.Options
                )
                ?? throw new InvalidOperationException("Facts Report cite specification is empty.");

            // Only a null folder name falls back to 'Supporting Documents'. An empty string
            // resolves to the report folder itself.
            string supportingFolder = Path.Combine(
                context.ReportFolderPath ?? string.Empty,
                context.SupportingDocumentsFolderName ?? "Supporting Documents"
            );

            // Lets facts resolve evidence that produced no sources. A repeated evidence Id makes
            // ToDictionary throw ArgumentException.
            Dictionary<Guid, EvidenceSpec> evidenceById = spec.Evidence.ToDictionary(item => item.Id);
            List<BibliographicSourceRecord> sources = new List<BibliographicSourceRecord>();
            // Maps each evidence Id to the page item keys it produced, in page order, for later
            // use as citation tags.
            Dictionary<Guid, List<string>> sourceTagsByEvidenceId =
                new Dictionary<Guid, List<string>>();

            foreach (EvidenceSpec evidence in spec.Evidence)
            {
                // Drops pages without an item key and sorts the rest by PageNumber. Evidence left
                // with no pages yields no sources and no tag entry.
                List<EvidencePageSpec> pages = (evidence.Pages ?? new List<EvidencePageSpec>())
                    .Where(page => !string.IsNullOrWhiteSpace(page.ItemKey))
                    .OrderBy(page => page.PageNumber)
                    .ToList();
                if (pages.Count == 0)
                {
                    continue;
                }

                // Every page record of one evidence item shares this file GUID, which is new on
                // each call.
                Guid storedFileGuid = Guid.NewGuid();
                string sourceFilePath = ResolveSourceFile(supportingFolder, evidence);
                List<string> tags = new List<string>();

                for (int index = 0; index < pages.Count; index++)
                {
                    EvidencePageSpec page = pages[index];
                    // A non-positive page number falls back to the 1-based position after sorting,
                    // so pages numbered 0, 0, 5 become 1, 2, 5.
                    int pageNumber = page.PageNumber > 0 ? page.PageNumber : index + 1;
                    // Only the first page record carries the resolved file path. Later pages of
                    // the same evidence get null, so the file is referenced once.
                    BibliographicSourceRecord source = new BibliographicSourceRecord
                    {
                        TagName = page.ItemKey,
                        Title = evidence.Description,
                        Description = evidence.Description,
                        FileName = evidence.FileName,
                        FileExtension = NormalizeExtension(evidence.FileExtension),
                        StoredFileGuid = storedFileGuid,
                        PageNumber = pageNumber,
                        Pages = pageNumber.ToString(),
                        SourceFilePath = index == 0 ? sourceFilePath : null
                    };

                    // Takes the first related person Id, else the first business Id. An empty or
                    // null person list yields null and falls through, so persons [] with
                    // businesses [B] links to B.
                    Guid? personId =
                        evidence.RelatedPersonIds?.Select(id => (Guid?)id).FirstOrDefault()
                        ?? evidence.RelatedBusinessIds?.Select(id => (Guid?)id).FirstOrDefault();
                    // Guid.Empty counts as no link. The Href holds the Guid in hyphenated 'D'
                    // form.
                    if (personId.HasValue && personId.Value != Guid.Empty)
                    {
                        source.PersonBusinessLink = new LinkRecord
                        {
                            Href = personId.Value.ToString("D")
                        };
                    }

                    sources.Add(source);
                    tags.Add(page.ItemKey);
                }

                sourceTagsByEvidenceId[evidence.Id] = tags;
            }

            List<CiteReportParagraph> paragraphs = new List<CiteReportParagraph>();
            foreach (FactSpec fact in spec.Facts ?? new List<FactSpec>())
            {
                // DisplayText is used unchanged. Only when it is blank is the text built from
                // Description or a placeholder and then prefixed with StartDateDisplay, so start
                // 'S' and description 'D' give 'S, D'.
                string text = fact.DisplayText;
                if (string.IsNullOrWhiteSpace(text))
                {
                    text = fact.Description;
                    if (string.IsNullOrWhiteSpace(text))
                    {
                        text = "(Missing Description)";
                    }

                    if (!string.IsNullOrWhiteSpace(fact.StartDateDisplay))
                    {
                        text = fact.StartDateDisplay + ", " + text;
                    }
                }

                List<string> citationTags = new List<string>();
                // Evidence with sources contributes all of its page keys. Evidence that is known
                // but has no keyed pages falls back to its FileName. Unknown Ids are skipped
                // without error.
                foreach (Guid evidenceId in fact.EvidenceIds ?? new List<Guid>())
                {
                    if (sourceTagsByEvidenceId.TryGetValue(evidenceId, out List<string> tags))
                    {
                        citationTags.AddRange(tags);
                        continue;
                    }

                    if (
                        evidenceById.TryGetValue(evidenceId, out EvidenceSpec evidenceWithoutSource)
                        && !string.IsNullOrWhiteSpace(evidenceWithoutSource.FileName)
                    )
                    {
                        citationTags.Add(evidenceWithoutSource.FileName);
                    }
                }

                // Removes duplicates case-insensitively and keeps the first occurrence, so
                // evidence cited twice, or keys differing only in case, appear once in order.
                paragraphs.Add(
                    new CiteReportParagraph
                    {
                        Text = text,
                        CitationTagNames = citationTags.Distinct(StringComparer.OrdinalIgnoreCase).ToList()
                    }
                );
            }

            // Works on a copy, so raising the starting number below never changes the deserialized
            // spec.
            ItemKeySettingsRecord itemKeySettings = CloneItemKeySettings(spec.ItemKeySettings);
            BumpStartingNumber(itemKeySettings, spec.Evidence);

            // The title falls back to the report name, and the project gets a new Id on each call.
            // When present, the spec's persons and businesses lists are placed in both the storage
            // record and the baseline.
            return new CitationReportPackageRequest
            {
                Report = new CitationReportShell
                {
                    Title = spec.ReportTitle ?? context.ReportName
                },
                InvestigationStorage = new InvestigationStorageRecord
                {
                    InvestigationProject = new InvestigationProjectRecord
                    {
                        Id = Guid.NewGuid(),
                        Name = spec.ProjectName
                    },
                    ItemKeySettings = itemKeySettings,
                    Persons = spec.Persons ?? new List<PersonRecord>(),
                    Businesses = spec.Businesses ?? new List<BusinessRecord>()
                },
                BibliographicSources = sources,
                Paragraphs = paragraphs,
                InvestigationBaseline = new InvestigationBaseline
                {
                    ProjectName = spec.ProjectName,
                    WorkspaceName = spec.WorkspaceName,
                    Facts = spec.Facts ?? new List<FactSpec>(),
                    Evidence = spec.Evidence ?? new List<EvidenceSpec>(),
                    Persons = spec.Persons ?? new List<PersonRecord>(),
                    Businesses = spec.Businesses ?? new List<BusinessRecord>()
                }
            };
        }

        /// <summary>
        /// Returns null when the supporting folder is missing, or when neither FileName plus
        /// extension nor the first page's item key plus extension names an existing file. For
        /// example, FileName 'Deed' with extension 'pdf' tries &lt;folder&gt;/Deed.pdf first.
        /// </summary>
        private static string ResolveSourceFile(string supportingFolder, EvidenceSpec evidence)
        {
            if (string.IsNullOrWhiteSpace(supportingFolder) || !Directory.Exists(supportingFolder))
            {
                return null;
            }

            string fileName = evidence.FileName;
            string extension = NormalizeExtension(evidence.FileExtension);
            if (!string.IsNullOrWhiteSpace(fileName))
            {
                string withExtension = Path.Combine(supportingFolder, fileName + extension);
                if (File.Exists(withExtension))
                {
                    return withExtension;
                }
            }

            // Pages are not filtered by key here, so a first page with a blank ItemKey ends the
            // search.
            EvidencePageSpec firstPage = evidence.Pages?.OrderBy(page => page.PageNumber).FirstOrDefault();
            if (firstPage != null && !string.IsNullOrWhiteSpace(firstPage.ItemKey))
            {
                string prefixedPage = Path.Combine(supportingFolder, firstPage.ItemKey + extension);
                if (File.Exists(prefixedPage))
                {
                    return prefixedPage;
                }
            }

            return null;
        }

        /// <summary>
        /// A blank extension means PDF, and a missing leading dot is added, so 'pdf' and '.pdf'
        /// both give '.pdf'. The letter case is kept as given.
        /// </summary>
        private static string NormalizeExtension(string extension)
        {
            if (string.IsNullOrWhiteSpace(extension))
            {
                return ".pdf";
            }

            return extension[0] == '.' ? extension : "." + extension;
        }

        /// <summary>
        /// A null settings record gets the defaults and a new Id. Otherwise the fields are copied,
        /// an empty Id is replaced, and a non-positive digit count or starting number is replaced
        /// by its default.
        /// </summary>
        private static ItemKeySettingsRecord CloneItemKeySettings(ItemKeySettingsRecord settings)
        {
            if (settings == null)
            {
                return new ItemKeySettingsRecord
                {
                    Id = Guid.NewGuid(),
                    NumberOfDigits = CitePackageConstants.DefaultItemKeyNumberOfDigits,
                    StartingNumber = CitePackageConstants.DefaultItemKeyStartingNumber
                };
            }

            return new ItemKeySettingsRecord
            {
                Id = settings.Id == Guid.Empty ? Guid.NewGuid() : settings.Id,
                Prefix = settings.Prefix,
                Suffix = settings.Suffix,
                NumberOfDigits = settings.NumberOfDigits > 0 ? settings.NumberOfDigits : CitePackageConstants.DefaultItemKeyNumberOfDigits,
                StartingNumber = settings.StartingNumber > 0 ? settings.StartingNumber : CitePackageConstants.DefaultItemKeyStartingNumber,
                AllowTemporaryItemKey = settings.AllowTemporaryItemKey,
                IsLocked = settings.IsLocked,
                TemporaryPrefix = settings.TemporaryPrefix,
                TemporarySuffix = settings.TemporarySuffix
            };
        }

        /// <summary>
        /// Scans every page's SerialNumber, including pages without an item key, and raises
        /// StartingNumber only when needed. With highest serial 57, a start of 1 becomes 58, while
        /// a start of 100 stays 100.
        /// </summary>
        private static void BumpStartingNumber(
            ItemKeySettingsRecord settings,
            IEnumerable<EvidenceSpec> evidence
        )
        {
            // Starting at zero means that when no serial is positive, the setting is left
            // unchanged.
            int highestSerial = 0;
            foreach (EvidenceSpec item in evidence ?? Array.Empty<EvidenceSpec>())
            {
                foreach (EvidencePageSpec page in item.Pages ?? new List<EvidencePageSpec>())
                {
                    if (page.SerialNumber > highestSerial)
                    {
                        highestSerial = page.SerialNumber;
                    }
                }
            }

            if (highestSerial >= settings.StartingNumber)
            {
                settings.StartingNumber = highestSerial + 1;
            }
        }
    }
}
