/*
 * Reads report documents stored as XAML entries in a citation report zip archive, either from a
 * loaded CitationReportFile or from a .cit path on disk. It then either copies the root
 * RadDocument attributes into a result or checks citations against a list of bibliographic
 * sources. The validation entry points find the report entries, read each one as UTF-8 text and
 * pass it to ValidateXamlContent. That method first checks the XML is well-formed, then collects
 * BibliographicSource tag names and CitationField source names and compares them with the supplied
 * sources. When an archive holds more than one report document, each entry is checked with the
 * relaxed MultiReportDocument options, and ValidateUnusedSharedSources then checks unused sources
 * once across all entries. Problems come back as failure results or issue lists instead of
 * exceptions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using SolreTro.Windows.Word.Citation;
using SolreTro.Windows.Word.Dto;

namespace SolreTro.Windows.Reporting.CitationReport
{
    /// <summary>
    /// Provides validation utilities for Telerik RadDocument XAML content.
    /// </summary>
    public static class XamlReportValidator
    {
        /// <summary>
        /// Reads only the single entry named by GetReportDocumentEntryName for this file's citation
        /// type and data, decodes it as UTF-8 and passes the text to
        /// GetRadDocumentPropertiesFromText. A null file or a null archive gives a failure result
        /// before any archive access.
        /// </summary>
        public static RadDocumentPropertiesResult GetRadDocumentProperties(CitationReportFile citationReportFile)
        {
            if (citationReportFile == null)
            {
                return RadDocumentPropertiesResult.CreateFailure("Citation report file is null.");
            }

            if (citationReportFile.ZipArchive == null)
            {
                return RadDocumentPropertiesResult.CreateFailure("Citation report file archive is null.");
            }

            // Any exception from resolving the entry name or reading the entry stream becomes a
            // failure result that carries the exception message.
            try
            {
                var citationFile = CitationFile.GetCitationFile(citationReportFile.GetCitationFileType());
                var entryName = citationReportFile.GetReportDocumentEntryName(citationFile, citationReportFile.CitationReportFileData);
                var entry = citationReportFile.ZipArchive.GetEntry(entryName);

                if (entry == null)
                {
                    return RadDocumentPropertiesResult.CreateFailure($"XAML file not found in archive: {entryName}");
                }

                string xamlContent;
                // The using declarations dispose the stream and reader when the try block ends,
                // which is after the text has been read to the end.
                using var stream = entry.Open();
                using var reader = new StreamReader(stream, Encoding.UTF8);
                xamlContent = reader.ReadToEnd();

                return GetRadDocumentPropertiesFromText(xamlContent);
            }
            catch (Exception ex)
            {
                return RadDocumentPropertiesResult.CreateFailure($"Error reading XAML file from citation report: {ex.Message}");
            }
        }

        /// <summary>
        /// Opens the path directly as a zip archive, with no CitationReportFile involved. The fixed
        /// entry names are tried in order and the first match wins. If none matches, the first
        /// entry in archive order whose file name ends in .xaml is used, whatever its folder.
        /// </summary>
        public static RadDocumentPropertiesResult GetRadDocumentPropertiesFromCitFile(string citFilePath)
        {
            if (string.IsNullOrWhiteSpace(citFilePath))
            {
                return RadDocumentPropertiesResult.CreateFailure("Citation report file path is null or empty.");
            }

            if (!File.Exists(citFilePath))
            {
                return RadDocumentPropertiesResult.CreateFailure($"Citation report file does not exist: {citFilePath}");
            }

            try
            {
                // The archive stays open until the method returns, so the entry is read fully
                // inside this block before the text is parsed.
                using var archive = ZipFile.OpenRead(citFilePath);
                // Try to find XAML file in the archive
                var xamlEntryNames = new[] { "XamlDoc.xaml", "Report.xaml", "Document.xaml" };
                ZipArchiveEntry xamlEntry = null;

                foreach (var entryName in xamlEntryNames)
                {
                    xamlEntry = archive.GetEntry(entryName);
                    if (xamlEntry != null)
                    {
                        break;
                    }
                }

                // If not found, search for any .xaml file
                if (xamlEntry == null)
                {
                    // Entry.Name is only the file-name part and the comparison ignores case, so an
                    // entry such as "Reports/A.XAML" also matches here.
                    xamlEntry = archive.Entries.FirstOrDefault(e => e.Name.EndsWith(".xaml", StringComparison.OrdinalIgnoreCase));
                }

                if (xamlEntry == null)
                {
                    return RadDocumentPropertiesResult.CreateFailure("XAML file not found in citation report archive.");
                }

                string xamlContent;
                using var stream = xamlEntry.Open();
                using var reader = new StreamReader(stream, Encoding.UTF8);
                xamlContent = reader.ReadToEnd();

                return GetRadDocumentPropertiesFromText(xamlContent);
            }
            catch (Exception ex)
            {
                return RadDocumentPropertiesResult.CreateFailure($"Error reading citation report file: {ex.Message}");
            }
        }

        /// <summary>
        /// Whitespace-only text is rejected here, before any parse is attempted.
        /// </summary>
        public static RadDocumentPropertiesResult GetRadDocumentPropertiesFromText(string xamlContent)
        {
            if (string.IsNullOrWhiteSpace(xamlContent))
            {
                return RadDocumentPropertiesResult.CreateFailure("XAML content is null or empty.");
            }

            return ExtractRadDocumentPropertiesWithResult(xamlContent);
        }

        /// <summary>
        /// Extracts RadDocument properties from XAML content with validation.
        /// </summary>
        private static RadDocumentPropertiesResult ExtractRadDocumentPropertiesWithResult(string xamlContent)
        {
            if (string.IsNullOrWhiteSpace(xamlContent))
            {
                return RadDocumentPropertiesResult.CreateFailure("XAML content is null or empty.");
            }

            try
            {
                // A malformed document throws XmlException, which becomes the "not well-formed"
                // failure below. The root check compares only the local name, so a RadDocument
                // root in any namespace is accepted.
                var xDocument = XDocument.Parse(xamlContent);
                var rootElement = xDocument.Root;

                if (rootElement == null || rootElement.Name.LocalName != "RadDocument")
                {
                    return RadDocumentPropertiesResult.CreateFailure("Root element is not a RadDocument element.");
                }

                // Each known attribute is copied as its raw string with no conversion. A missing
                // attribute leaves its property at whatever default RadDocumentProperties gives
                // it.
                var properties = new RadDocumentProperties();

                // Extract known RadDocument properties
                var versionAttr = rootElement.Attribute("version");
                if (versionAttr != null)
                {
                    properties.Version = versionAttr.Value;
                }

                var layoutModeAttr = rootElement.Attribute("LayoutMode");
                if (layoutModeAttr != null)
                {
                    properties.LayoutMode = layoutModeAttr.Value;
                }

                var lineSpacingAttr = rootElement.Attribute("LineSpacing");
                if (lineSpacingAttr != null)
                {
                    properties.LineSpacing = lineSpacingAttr.Value;
                }

                var lineSpacingTypeAttr = rootElement.Attribute("LineSpacingType");
                if (lineSpacingTypeAttr != null)
                {
                    properties.LineSpacingType = lineSpacingTypeAttr.Value;
                }

                var paragraphDefaultSpacingAfterAttr = rootElement.Attribute("ParagraphDefaultSpacingAfter");
                if (paragraphDefaultSpacingAfterAttr != null)
                {
                    properties.ParagraphDefaultSpacingAfter = paragraphDefaultSpacingAfterAttr.Value;
                }

                var paragraphDefaultSpacingBeforeAttr = rootElement.Attribute("ParagraphDefaultSpacingBefore");
                if (paragraphDefaultSpacingBeforeAttr != null)
                {
                    properties.ParagraphDefaultSpacingBefore = paragraphDefaultSpacingBeforeAttr.Value;
                }

                var selectedBibliographicStyleNameAttr = rootElement.Attribute("SelectedBibliographicStyleName");
                if (selectedBibliographicStyleNameAttr != null)
                {
                    properties.SelectedBibliographicStyleName = selectedBibliographicStyleNameAttr.Value;
                }

                var styleNameAttr = rootElement.Attribute("StyleName");
                if (styleNameAttr != null)
                {
                    properties.StyleName = styleNameAttr.Value;
                }

                var tagAttr = rootElement.Attribute("Tag");
                if (tagAttr != null)
                {
                    properties.Tag = tagAttr.Value;
                }

                // Extract all other attributes as additional properties
                foreach (var attr in rootElement.Attributes())
                {
                    // Every attribute except the nine read above goes into AdditionalProperties,
                    // as does any attribute whose local name starts with "xmlns". The indexer
                    // assignment means that when two attributes share a local name in different
                    // namespaces, the later one replaces the earlier.
                    var attrName = attr.Name.LocalName;
                    if (attrName != "version" && attrName != "LayoutMode" && attrName != "LineSpacing" && 
                        attrName != "LineSpacingType" && attrName != "ParagraphDefaultSpacingAfter" && 
                        attrName != "ParagraphDefaultSpacingBefore" && attrName != "SelectedBibliographicStyleName" && 
                        attrName != "StyleName" && attrName != "Tag" && !attrName.StartsWith("xmlns"))
                    {
                        properties.AdditionalProperties[attrName] = attr.Value;
                    }
                }

                // The result counts as a success even if none of the known attributes were
                // present.
                return RadDocumentPropertiesResult.CreateSuccess(properties);
            }
            catch (XmlException ex)
            {
                // XmlException is caught first so that syntax errors get a separate message from
                // other parse failures.
                return RadDocumentPropertiesResult.CreateFailure($"XAML is not well-formed XML: {ex.Message}");
            }
            catch (Exception ex)
            {
                return RadDocumentPropertiesResult.CreateFailure($"Error parsing XAML: {ex.Message}");
            }
        }

        /// <summary>
        /// Passes its arguments straight to ValidateAllXamlReports; the two methods give the same
        /// result.
        /// </summary>
        public static List<XamlValidationIssue> ValidateXamlReport
        (CitationReportFile citationReportFile, IList<BibliographicSource> bibliographicSources
        )
        { return
        ValidateAllXamlReports
        (citationReportFile,
        bibliographicSources
        ); }

        /// <summary>
        /// Reads every report document entry listed by GetReportDocumentEntryNames and validates
        /// each one separately. It gathers source and citation tag names from all entries along the
        /// way and runs the shared unused-source check once at the end if there is more than one
        /// entry. An empty returned list means no issues were found.
        /// </summary>
        public static List<XamlValidationIssue> ValidateAllXamlReports
        (CitationReportFile citationReportFile,
        IList<BibliographicSource> bibliographicSources)
        {
            // Null input gives a list with one MissingXamlFile issue rather than an empty list, so
            // callers cannot read it as a clean result.
            if (citationReportFile == null || citationReportFile.ZipArchive == null)
            {
                return new List<XamlValidationIssue> { new XamlValidationIssue { IssueType = XamlValidationIssueType.MissingXamlFile, Message = "Citation report file or archive is null." } };
            }

            try
            {
                var citationFile = CitationFile.GetCitationFile(citationReportFile.GetCitationFileType());
                var entryNames = citationReportFile.GetReportDocumentEntryNames(citationFile);
                if (entryNames.Count == 0)
                {
                    // The single-entry name is resolved here only so the "not found" message can
                    // name the file that was expected.
                    var fallback = citationReportFile.GetReportDocumentEntryName(citationFile, citationReportFile.CitationReportFileData);
                    return new List<XamlValidationIssue>
                    {
                        new XamlValidationIssue
                        {
                            IssueType = XamlValidationIssueType.MissingXamlFile,
                            Message = $"XAML file not found in archive: {fallback}"
                        }
                    };
                }

                // For example, two report entries select MultiReportDocument. Each entry then
                // accepts citations defined either in its own XAML or in the shared file data, and
                // the unused-source check is deferred until after the loop.
                var isMultiReportDocument = entryNames.Count > 1;
                var contentOptions = isMultiReportDocument
                    ? XamlContentValidationOptions.MultiReportDocument
                    : XamlContentValidationOptions.SingleReport;

                var allIssues = new List<XamlValidationIssue>();
                // These sets use a case-insensitive comparer and collect names across all entries.
                // They are only read by the final multi-report check, so in single-report mode
                // they are filled but never used.
                var xamlTagNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                var allReferencedTagNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

                foreach (var entryName in entryNames)
                {
                    var entry = citationReportFile.ZipArchive.GetEntry(entryName);
                    // A listed entry that cannot be opened is recorded as an issue, and the loop
                    // continues so the remaining entries are still validated.
                    if (entry == null)
                    {
                        allIssues.Add(new XamlValidationIssue
                        {
                            IssueType = XamlValidationIssueType.MissingXamlFile,
                            Message = $"XAML file not found in archive: {entryName}"
                        });
                        continue;
                    }

                    string xamlContent;
                    // Because these using declarations are inside the loop body, each entry's
                    // stream and reader are disposed at the end of that iteration.
                    using var stream = entry.Open();
                    using var reader = new StreamReader(stream, Encoding.UTF8);
                    xamlContent = reader.ReadToEnd();

                    // Passing the entry name makes every issue from this entry start with
                    // "[entryName] ", so issues from different report documents can be told apart.
                    var entryIssues = ValidateXamlContent(
                        xamlContent,
                        bibliographicSources,
                        contentOptions,
                        entryName);

                    allIssues.AddRange(entryIssues);

                    // The extraction helpers swallow parse errors and return empty lists, so a
                    // malformed entry adds nothing to the cross-entry sets. It is still reported
                    // through entryIssues.
                    foreach (var name in ExtractBibliographicSourcesFromXaml(xamlContent))
                    {
                        xamlTagNames.Add(name);
                    }

                    // Citations with a blank SourceName are dropped by the extractor, so this
                    // blank check only guards the set against empty keys.
                    foreach (var cit in ExtractCitationsFromXaml(xamlContent))
                    {
                        if (!string.IsNullOrWhiteSpace(cit.TagName))
                        {
                            allReferencedTagNames.Add(cit.TagName);
                        }
                    }
                }

                // Only in multi-report mode does this run, because in single-report mode
                // ValidateXamlContent already performed the unused-source check for that one
                // entry.
                if (isMultiReportDocument)
                {
                    allIssues.AddRange(ValidateUnusedSharedSources(bibliographicSources, xamlTagNames, allReferencedTagNames));
                }

                return allIssues;
            }
            catch (Exception ex)
            {
                // An exception here discards the issues already collected in allIssues and returns
                // only this one InvalidStructure issue.
                return new List<XamlValidationIssue>
                {
                    new XamlValidationIssue { IssueType = XamlValidationIssueType.InvalidStructure, Message = $"Error during XAML validation: {ex.Message}" }
                };
            }
        }

        /// <summary>
        /// Path-based counterpart of ValidateAllXamlReports. It always assumes the CitationReport
        /// file type and lists entries with GetReportDocumentEntryNamesFromArchive. Because the
        /// catch appends to the same list, issues found before an exception are kept and returned
        /// together with the error.
        /// </summary>
        public static List<XamlValidationIssue> ValidateXamlReportFromCitFile(
            string citFilePath,
            IList<BibliographicSource> bibliographicSources)
        {
            var issues = new List<XamlValidationIssue>();

            if (string.IsNullOrWhiteSpace(citFilePath))
            {
                issues.Add(new XamlValidationIssue { IssueType = XamlValidationIssueType.MissingXamlFile, Message = "Citation report file path is null or empty." });
                return issues;
            }

            if (!File.Exists(citFilePath))
            {
                issues.Add(new XamlValidationIssue { IssueType = XamlValidationIssueType.MissingXamlFile, Message = $"Citation report file does not exist: {citFilePath}" });
                return issues;
            }

            try
            {
                using var archive = ZipFile.OpenRead(citFilePath);
                // The file type is fixed here because a bare path gives no CitationReportFile to
                // ask for its type.
                var citationFile = CitationFile.GetCitationFile(CitationFileType.CitationReport);
                // Returns only flat entries under "Reports/" plus the citation file's own report
                // document, in archive order with duplicates removed.
                var entryNames = GetReportDocumentEntryNamesFromArchive(archive, citationFile);
                if (entryNames.Count == 0)
                {
                    issues.Add(new XamlValidationIssue { IssueType = XamlValidationIssueType.MissingXamlFile, Message = "XAML file not found in citation report archive." });
                    return issues;
                }

                // A count of one selects strict SingleReport checking, and a count of two or more
                // selects the shared-data rules, as in ValidateAllXamlReports.
                var isMultiReportDocument = entryNames.Count > 1;
                var contentOptions = isMultiReportDocument
                    ? XamlContentValidationOptions.MultiReportDocument
                    : XamlContentValidationOptions.SingleReport;

                var xamlTagNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                var allReferencedTagNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

                foreach (var entryName in entryNames)
                {
                    var entry = archive.GetEntry(entryName);
                    if (entry == null)
                    {
                        issues.Add(new XamlValidationIssue { IssueType = XamlValidationIssueType.MissingXamlFile, Message = $"XAML file not found in citation report archive: {entryName}" });
                        continue;
                    }

                    string xamlContent;
                    // Disposed at the end of each loop iteration, while the archive itself stays
                    // open until the method returns.
                    using var stream = entry.Open();
                    using var reader = new StreamReader(stream, Encoding.UTF8);
                    xamlContent = reader.ReadToEnd();

                    var entryIssues = ValidateXamlContent(
                        xamlContent,
                        bibliographicSources,
                        contentOptions,
                        entryName);
                    issues.AddRange(entryIssues);

                    foreach (var name in ExtractBibliographicSourcesFromXaml(xamlContent))
                    {
                        xamlTagNames.Add(name);
                    }

                    foreach (var cit in ExtractCitationsFromXaml(xamlContent))
                    {
                        if (!string.IsNullOrWhiteSpace(cit.TagName))
                        {
                            allReferencedTagNames.Add(cit.TagName);
                        }
                    }
                }

                if (isMultiReportDocument)
                {
                    // Uses the tag names gathered from every entry, so a source is only reported
                    // unused if no report document defines or cites it.
                    issues.AddRange(ValidateUnusedSharedSources(bibliographicSources, xamlTagNames, allReferencedTagNames));
                }
            }
            catch (Exception ex)
            {
                // Exceptions such as a corrupt zip or an unreadable entry are appended, so earlier
                // per-entry issues are not lost.
                issues.Add(new XamlValidationIssue { IssueType = XamlValidationIssueType.InvalidStructure, Message = $"Error reading citation report file: {ex.Message}" });
            }

            return issues;
        }

        /// <summary>
        /// Convenience overload for one standalone document: it uses strict single-report rules and
        /// adds no entry-name prefix to messages.
        /// </summary>
        public static List<XamlValidationIssue> ValidateXamlContent(string xamlContent, IList<BibliographicSource> bibliographicSources)
        {
            return ValidateXamlContent(xamlContent, bibliographicSources, XamlContentValidationOptions.SingleReport, null);
        }

        /// <summary>
        /// Runs the structure check first and stops there if the XML is malformed. Otherwise it
        /// extracts source tag names and citations and checks them against the supplied sources.
        /// All messages get the entry prefix.
        /// </summary>
        public static List<XamlValidationIssue> ValidateXamlContent(
            string xamlContent,
            IList<BibliographicSource> bibliographicSources,
            XamlContentValidationOptions options,
            string reportEntryName)
        {
            var issues = new List<XamlValidationIssue>();
            // For example, the entry name "Reports/A.xaml" gives the prefix "[Reports/A.xaml] ",
            // while a null or blank name gives no prefix.
            var entryPrefix = string.IsNullOrWhiteSpace(reportEntryName) ? string.Empty : $"[{reportEntryName}] ";

            if (string.IsNullOrWhiteSpace(xamlContent))
            {
                issues.Add(new XamlValidationIssue { IssueType = XamlValidationIssueType.MalformedXml, Message = $"{entryPrefix}XAML content is null or empty." });
                return issues;
            }

            try
            {
                // The issues come from a fresh list, so adding the prefix by changing Message
                // affects no shared objects.
                var xamlStructureIssues = ValidateXamlStructure(xamlContent);
                foreach (var issue in xamlStructureIssues)
                {
                    issue.Message = entryPrefix + issue.Message;
                }
                issues.AddRange(xamlStructureIssues);

                // Returning early matters because the extractors would give empty lists for
                // malformed XML. In single-report mode, every supplied source would then be
                // wrongly reported as unused.
                if (xamlStructureIssues.Any(i => i.IssueType == XamlValidationIssueType.MalformedXml))
                {
                    return issues;
                }

                var xamlTagNames = ExtractBibliographicSourcesFromXaml(xamlContent);
                var citations = ExtractCitationsFromXaml(xamlContent);
                // A null source list is treated as empty, and null options fall back to strict
                // single-report checking.
                var citationIssues = ValidateCitationsAndSources(xamlTagNames, citations, bibliographicSources ?? new List<BibliographicSource>(), options ?? XamlContentValidationOptions.SingleReport);
                foreach (var issue in citationIssues)
                {
                    issue.Message = entryPrefix + issue.Message;
                }
                issues.AddRange(citationIssues);
            }
            catch (Exception ex)
            {
                // The prefix is added here too, so a failure can still be traced to its entry.
                issues.Add(new XamlValidationIssue { IssueType = XamlValidationIssueType.InvalidStructure, Message = $"{entryPrefix}Error during XAML validation: {ex.Message}" });
            }

            return issues;
        }

        /// <summary>
        /// Report XAMLs only: entries directly under <c>Reports</c> with the report document extension,
        /// plus the citation file's report document when present.
        /// </summary>
        private static List<string> GetReportDocumentEntryNamesFromArchive(ZipArchive archive, CitationFile citationFile)
        {
            var list = new List<string>();
            // Null input gives an empty list, which the caller reports as a missing XAML file.
            if (archive == null || citationFile == null)
            {
                return list;
            }

            // An empty extension falls back to ".xaml" so that the filter below still has
            // something to match.
            var reportExt = citationFile.ReportDocumentExtension;
            if (string.IsNullOrWhiteSpace(reportExt))
            {
                reportExt = ".xaml";
            }

            const string prefix = "Reports/";
            var seenNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            foreach (var e in archive.Entries)
            {
                // FullName is normalised to forward slashes so the prefix and the nested-folder
                // checks work on paths written either way; the normalised name is what gets
                // returned.
                var full = e.FullName?.Replace('\\', '/');
                if (string.IsNullOrWhiteSpace(full))
                {
                    continue;
                }

                if (!full.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }

                if (!full.EndsWith(reportExt, StringComparison.OrdinalIgnoreCase))
                {
                    continue;
                }

                var tail = full.Substring(prefix.Length);
                if (tail.Contains('/'))
                {
                    continue;
                }

                // Case-insensitive de-duplication means two entries that differ only in case are
                // listed once, and the first one in archive order is kept.
                if (!seenNames.Add(full))
                {
                    continue;
                }

                list.Add(full);
            }

            // The citation file's own report document is added only if it really exists in the
            // archive and is not already in the list. This lets a report document outside
            // "Reports/" be validated too.
            if (!string.IsNullOrWhiteSpace(citationFile.ReportDocument)
                && archive.GetEntry(citationFile.ReportDocument) != null
                && seenNames.Add(citationFile.ReportDocument))
            {
                list.Add(citationFile.ReportDocument);
            }

            return list;
        }

        /// <summary>
        /// A supplied source counts as used if its tag is defined as a XAML BibliographicSource or
        /// cited by a CitationField in any report entry. The comparison ignores case through the
        /// sets' comparer. For example, a source "Smith01" that is cited only in the second report
        /// produces no issue.
        /// </summary>
        private static List<XamlValidationIssue> ValidateUnusedSharedSources(
            IList<BibliographicSource> bibliographicSources,
            HashSet<string> allXamlTagNames,
            HashSet<string> allReferencedTagNames)
        {
            var issues = new List<XamlValidationIssue>();
            if (bibliographicSources == null)
            {
                return issues;
            }

            foreach (var source in bibliographicSources)
            {
                // Null sources and sources with blank tag names are skipped without any issue.
                if (source == null || string.IsNullOrWhiteSpace(source.TagName))
                {
                    continue;
                }

                if (allXamlTagNames.Contains(source.TagName) || allReferencedTagNames.Contains(source.TagName))
                {
                    continue;
                }

                issues.Add(new XamlValidationIssue
                {
                    IssueType = XamlValidationIssueType.UnusedSource,
                    Message = $"Bibliographic source with TagName '{source.TagName}' exists in CitationReportFileData but is not referenced by any report document.",
                    TagName = source.TagName
                });
            }

            return issues;
        }

        /// <summary>
        /// Holds the two switches that relax the per-document checks. Init-only properties mean the
        /// presets cannot be changed after creation, and callers can still build other combinations
        /// with an object initializer. SingleReport leaves both switches false, which is the
        /// strictest checking.
        /// </summary>
        public sealed class XamlContentValidationOptions
        {
            public static XamlContentValidationOptions SingleReport { get; } = new XamlContentValidationOptions();

            /// <summary>
            /// Used when the archive holds more than one report document.
            /// </summary>
            public static XamlContentValidationOptions MultiReportDocument { get; } = new XamlContentValidationOptions
            {
                AllowCitationsFromSharedFileData = true,
                SkipUnusedSourceCheck = true
            };

            /// <summary>
            /// When true: a citation is valid if its TagName exists in either the XAML bibliographic sources or the citation report file data.
            /// </summary>
            public bool AllowCitationsFromSharedFileData { get; init; }

            /// <summary>
            /// When true: sources in the citation report file data that the XAML does not define are not reported as unused.
            /// </summary>
            public bool SkipUnusedSourceCheck { get; init; }
        }

        /// <summary>
        /// Only checks that the text parses as XML. Every parse failure, XmlException or otherwise,
        /// is reported as MalformedXml, and that issue type is what makes ValidateXamlContent stop
        /// early.
        /// </summary>
        private static List<XamlValidationIssue> ValidateXamlStructure(string xamlContent)
        {
            var issues = new List<XamlValidationIssue>();

            if (string.IsNullOrWhiteSpace(xamlContent))
            {
                issues.Add(new XamlValidationIssue { IssueType = XamlValidationIssueType.MalformedXml, Message = "XAML content is empty or null." });
                return issues;
            }

            try
            {
                XDocument.Parse(xamlContent);
            }
            catch (XmlException xmlEx)
            {
                issues.Add(new XamlValidationIssue { IssueType = XamlValidationIssueType.MalformedXml, Message = $"XAML is not well-formed XML: {xmlEx.Message}" });
            }
            catch (Exception ex)
            {
                issues.Add(new XamlValidationIssue { IssueType = XamlValidationIssueType.MalformedXml, Message = $"Error parsing XAML: {ex.Message}" });
            }

            return issues;
        }

        /// <summary>
        /// Takes the first element in document order whose local name is "BibliographicSources" or
        /// ends with ".BibliographicSources", which covers property-element syntax. It reads only
        /// that element's direct BibliographicSource children. Blank TagName values are skipped,
        /// duplicates are kept because the result is a list, and later BibliographicSources
        /// elements are ignored.
        /// </summary>
        private static List<string> ExtractBibliographicSourcesFromXaml(string xamlContent)
        {
            var tagNames = new List<string>();

            if (string.IsNullOrWhiteSpace(xamlContent))
            {
                return tagNames;
            }

            try
            {
                var xDocument = XDocument.Parse(xamlContent);
                var bibliographicSourcesElement = xDocument.Descendants()
                    .FirstOrDefault(e => e.Name.LocalName == "BibliographicSources" || e.Name.LocalName.EndsWith(".BibliographicSources", StringComparison.Ordinal));

                if (bibliographicSourcesElement != null)
                {
                    var sourceElements = bibliographicSourcesElement.Elements().Where(e => e.Name.LocalName == "BibliographicSource");
                    foreach (var sourceElement in sourceElements)
                    {
                        var tagNameAttr = sourceElement.Attribute("TagName");
                        if (tagNameAttr != null && !string.IsNullOrWhiteSpace(tagNameAttr.Value))
                        {
                            tagNames.Add(tagNameAttr.Value);
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Parsing errors handled by ValidateXamlStructure
            }

            return tagNames;
        }

        /// <summary>
        /// Collects every CitationField descendant that has a non-blank SourceName, using that
        /// value as the tag name. Position counts only the citations kept. For example, if three
        /// CitationFields appear and the middle one has no SourceName, the positions are 0 and 1.
        /// CitationText is the element's concatenated text content.
        /// </summary>
        private static List<XamlCitationInfo> ExtractCitationsFromXaml(string xamlContent)
        {
            var citations = new List<XamlCitationInfo>();

            if (string.IsNullOrWhiteSpace(xamlContent))
            {
                return citations;
            }

            try
            {
                var xDocument = XDocument.Parse(xamlContent);
                var citationElements = xDocument.Descendants().Where(e => e.Name.LocalName == "CitationField");

                int position = 0;
                foreach (var citationElement in citationElements)
                {
                    var sourceNameAttr = citationElement.Attribute("SourceName");
                    if (sourceNameAttr != null && !string.IsNullOrWhiteSpace(sourceNameAttr.Value))
                    {
                        citations.Add(new XamlCitationInfo
                        {
                            TagName = sourceNameAttr.Value,
                            CitationText = citationElement.Value,
                            Position = position++,
                            ElementName = citationElement.Name.LocalName,
                            RawXml = citationElement.ToString()
                        });
                    }
                }
            }
            catch (Exception)
            {
                // Parsing errors handled by ValidateXamlStructure
            }

            return citations;
        }

        /// <summary>
        /// Compares citation tags and XAML source tags with the supplied sources, ignoring case.
        /// Which of those tags must exist where depends on the options.
        /// </summary>
        private static List<XamlValidationIssue> ValidateCitationsAndSources(
            List<string> xamlTagNames,
            List<XamlCitationInfo> citations,
            IList<BibliographicSource> bibliographicSources,
            XamlContentValidationOptions options)
        {
            var issues = new List<XamlValidationIssue>();
            options ??= XamlContentValidationOptions.SingleReport;

            var sourceTagNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            var bibliographicSourcesByTag = new Dictionary<string, BibliographicSource>(StringComparer.OrdinalIgnoreCase);

            if (bibliographicSources != null)
            {
                foreach (var source in bibliographicSources)
                {
                    // Null sources and sources with blank tags are ignored, so they can never
                    // satisfy a citation.
                    if (source != null && !string.IsNullOrWhiteSpace(source.TagName))
                    {
                        sourceTagNames.Add(source.TagName);
                        bibliographicSourcesByTag[source.TagName] = source;
                    }
                }
            }

            // The XAML tag list is turned into a case-insensitive set for lookups. The original
            // list is still used below so that duplicates are reported one by one.
            var xamlTagNamesSet = new HashSet<string>(xamlTagNames ?? new List<string>(), StringComparer.OrdinalIgnoreCase);
            var citationTagNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

            foreach (var citation in citations ?? new List<XamlCitationInfo>())
            {
                if (string.IsNullOrWhiteSpace(citation.TagName))
                {
                    issues.Add(new XamlValidationIssue
                    {
                        IssueType = XamlValidationIssueType.InvalidCitationGuid,
                        Message = $"Citation has empty or invalid TagName at position {citation.Position}.",
                        CitationInfo = citation
                    });
                    continue;
                }

                citationTagNames.Add(citation.TagName);

                var existsInXaml = xamlTagNamesSet.Contains(citation.TagName);
                var existsInCitFile = sourceTagNames.Contains(citation.TagName);

                // Shared mode raises one issue only when the tag is missing from both places. The
                // strict branch checks each place on its own, so a tag missing from both gives two
                // OrphanedCitation issues for the same citation.
                if (options.AllowCitationsFromSharedFileData)
                {
                    if (!existsInXaml && !existsInCitFile)
                    {
                        issues.Add(new XamlValidationIssue
                        {
                            IssueType = XamlValidationIssueType.OrphanedCitation,
                            Message = $"Citation references TagName '{citation.TagName}' that doesn't exist in XAML BibliographicSources or CitationReportFileData.",
                            TagName = citation.TagName,
                            CitationInfo = citation
                        });
                    }
                }
                else
                {
                    if (!existsInXaml)
                    {
                        issues.Add(new XamlValidationIssue
                        {
                            IssueType = XamlValidationIssueType.OrphanedCitation,
                            Message = $"Citation references TagName '{citation.TagName}' that doesn't exist in XAML BibliographicSources.",
                            TagName = citation.TagName,
                            CitationInfo = citation
                        });
                    }

                    if (!existsInCitFile)
                    {
                        issues.Add(new XamlValidationIssue
                        {
                            IssueType = XamlValidationIssueType.OrphanedCitation,
                            Message = $"Citation references TagName '{citation.TagName}' that doesn't exist in CitationReportFileData.",
                            TagName = citation.TagName,
                            CitationInfo = citation
                        });
                    }
                }
            }

            // This check runs in both modes: each XAML source tag that is not among the supplied
            // sources is reported. Because it walks the list rather than the set, a tag defined
            // twice in the XAML gives two issues.
            foreach (var tagName in xamlTagNames ?? new List<string>())
            {
                if (!sourceTagNames.Contains(tagName))
                {
                    issues.Add(new XamlValidationIssue
                    {
                        IssueType = XamlValidationIssueType.OrphanedCitation,
                        Message = $"XAML BibliographicSource has TagName '{tagName}' that doesn't exist in CitationReportFileData.",
                        TagName = tagName
                    });
                }
            }

            // Here a supplied source counts as used only if this XAML defines it as a
            // BibliographicSource; citations alone do not count. Multi-report mode skips this step
            // because ValidateUnusedSharedSources does the check across all entries.
            if (!options.SkipUnusedSourceCheck)
            {
                foreach (var tagName in sourceTagNames)
                {
                    if (!xamlTagNamesSet.Contains(tagName))
                    {
                        issues.Add(new XamlValidationIssue
                        {
                            IssueType = XamlValidationIssueType.UnusedSource,
                            Message = $"Bibliographic source with TagName '{tagName}' exists in CitationReportFileData but not in XAML BibliographicSources.",
                            TagName = tagName
                        });
                    }
                }
            }

            return issues;
        }
    }

    /// <summary>
    /// TagName is set only for issues about a specific tag, and CitationInfo only for issues raised
    /// for a specific citation. Message can be changed because ValidateXamlContent adds the entry
    /// prefix after the issue is created.
    /// </summary>
    public class XamlValidationIssue
    {
        public XamlValidationIssueType IssueType { get; set; }
        public string Message { get; set; }
        public string TagName { get; set; }
        public XamlCitationInfo CitationInfo { get; set; }
    }
}
