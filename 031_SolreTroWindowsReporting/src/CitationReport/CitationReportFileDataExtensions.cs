using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;
using SolreTro.DataTypes.Dto;
using SolreTro.DataTypes.Dto.JsonConverters;
using SolreTro.DataTypes.Mapping;
using SolreTro.DataTypes.ViewModel.Mapping;
using SolreTro.Documents.Dto;
using SolreTro.Windows.Word.Dto;
using SolreTro.Windows.Word.FormatProviders;
using JetBrains.Annotations;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.Styles;

namespace SolreTro.Windows.Reporting.CitationReport;

/// <summary>
/// Extension methods to aid in the performance of some citation report file data operations.
/// </summary>
public static class CitationReportFileDataExtensions
{
    /// <summary>
    /// Method to update the bibliographic source data
    /// </summary>
    /// <param name="citationReportFileData">CitationReportFileData instance</param>
    /// <param name="bibliographicSourceViewModel">Bibliographic source to update</param>
    public static void UpdateBibliographicSourceMatch(this CitationReportFileData citationReportFileData, SolreTro.Windows.Word.ViewModels.BibliographicSourceViewModel bibliographicSourceViewModel)
    {
        if (citationReportFileData == null)
        {
            return;
        }

        // The stored source tag is updated by id. If no source has that id, nothing changes.
        var citationSource = citationReportFileData.BibliographicSourceStorages.FirstOrDefault(o => o.Id == bibliographicSourceViewModel.Id);
        if (citationSource != null)
        {
            citationSource.TagName = bibliographicSourceViewModel.TagName;
        }

        //Add record of original tag for short cites
        if (citationReportFileData.BibliographicSourceMatchBackUp != null && bibliographicSourceViewModel.IsParentCite())
        {
            // Only entries already present in the backup are updated, and only for parent cites.
            // New ids are never added here.
            if (citationReportFileData.BibliographicSourceMatchBackUp.ContainsKey(bibliographicSourceViewModel.Id))
            {
                citationReportFileData.BibliographicSourceMatchBackUp[bibliographicSourceViewModel.Id] = bibliographicSourceViewModel.TagName;
            }
        }
    }

    /// <summary>
    /// Register a tag name rename in the history dictionary.
    /// </summary>
    /// <param name="citationReportFileData">CitationReportFileData instance</param>
    /// <param name="oldTagName">The old tag name being renamed</param>
    /// <param name="newTagName">The new tag name</param>
    public static void RegisterTagNameRename(this CitationReportFileData citationReportFileData, string oldTagName, string newTagName)
    {
        // Empty names are ignored, and so are renames that only change case, because the history
        // compares keys ignoring case.
        if (citationReportFileData == null || string.IsNullOrWhiteSpace(oldTagName) || string.IsNullOrWhiteSpace(newTagName) || string.Equals(oldTagName, newTagName, StringComparison.OrdinalIgnoreCase))
        {
            return;
        }

        if (citationReportFileData.TagNameRenameHistory == null)
        {
            // Ignore-case keys keep lookups in ResolveCurrentTagName consistent with the
            // comparisons used elsewhere in this class.
            citationReportFileData.TagNameRenameHistory = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        }

        // Update any existing entries that point to the old name so they point to the new name instead
        foreach (var key in citationReportFileData.TagNameRenameHistory.Where(entry => string.Equals(entry.Value, oldTagName, StringComparison.OrdinalIgnoreCase)).Select(entry => entry.Key).ToList())
        {
            citationReportFileData.TagNameRenameHistory[key] = newTagName;
        }

        // The existing entries were redirected first, so every old name maps straight to the
        // latest name. For example, after A→B and then B→C, the history holds A→C and B→C.
        citationReportFileData.TagNameRenameHistory[oldTagName] = newTagName;
    }

    /// <summary>
    /// Resolve a tag name through the rename history to get its current name.
    /// </summary>
    /// <param name="citationReportFileData">CitationReportFileData instance</param>
    /// <param name="tagName">The tag name to resolve</param>
    /// <returns>The current tag name resolved through the history chain</returns>
    [CanBeNull]
    public static string ResolveCurrentTagName(this CitationReportFileData citationReportFileData, [CanBeNull] string tagName)
    {
        // ReSharper disable once InvertIf
        if (string.IsNullOrWhiteSpace(tagName))
        {
            return tagName;
        }
        
        if (citationReportFileData?.TagNameRenameHistory == null || citationReportFileData.TagNameRenameHistory.Count == 0)
        {
            return tagName;
        }

        var currentTagName = tagName;
        var visited = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        // ReSharper disable once LoopCanBeConvertedToQuery
        while (citationReportFileData.TagNameRenameHistory.TryGetValue(currentTagName, out var renamedTo)
               && !string.IsNullOrWhiteSpace(renamedTo)
               && !visited.Contains(currentTagName))
        {
            visited.Add(currentTagName);
            currentTagName = renamedTo;
        }

        return currentTagName;
    }

    /// <summary>
    /// Resolves the tag name portion of a compound citation source name, preserving the page suffix
    /// if the citation source name contains one.
    /// </summary>
    /// <param name="citationReportFileData">The citation report file data containing the rename history.</param>
    /// <param name="citationSourceName">
    /// The citation source name. Either a plain tag name (e.g. <c>"TAG.0001"</c>)
    /// or a compound name (e.g. <c>"TAG.0001-Pg 00010001"</c>).
    /// </param>
    /// <returns>
    /// The resolved name. Returns the input unchanged if it is null, empty,
    /// or does not match any entry in the rename history.
    /// </returns>
    [CanBeNull]
    public static string ResolveCitationSourceNameForLookup(this CitationReportFileData citationReportFileData, [CanBeNull] string citationSourceName)
    {
        // ReSharper disable once InvertIf
        if (string.IsNullOrWhiteSpace(citationSourceName))
        {
            return citationSourceName;
        }
        
        // Check for a page suffix ("Pg …" token)
        var pageTokenIndex = citationSourceName.IndexOf(Reporting.Properties.Resources.TagPageText, StringComparison.OrdinalIgnoreCase);

        // The index must be greater than 0, so a name that begins with the page token is resolved
        // as a whole. Only the tag part is renamed. For example, "OLD.0001-Pg 0003" becomes
        // "NEW.0001-Pg 0003".
        if (pageTokenIndex > 0)
        {
            var tagPart   = citationSourceName.Substring(0, pageTokenIndex);
            var suffixPart = citationSourceName.Substring(pageTokenIndex);
            
            return citationReportFileData.ResolveCurrentTagName(tagPart) + suffixPart;
        }

        // Plain tag name - no page suffix
        return citationReportFileData.ResolveCurrentTagName(citationSourceName);
    }

    /// <summary>
    /// Check whether a compound citation source name (which may include a page number suffix)
    /// refers to the given tag name. Resolves the tag name through the rename history at comparison time.
    /// </summary>
    /// <param name="citationReportFileData">The citation report file data containing the rename history.</param>
    /// <param name="citationSourceName">The compound citation source name to check.</param>
    /// <param name="currentTagName">The current tag name to check against.</param>
    /// <returns>True if the citation source name refers to the current tag name, false otherwise.</returns>
    public static bool CitationSourceNameRefersToTag(
        this CitationReportFileData citationReportFileData,
        [CanBeNull] string citationSourceName,
        [CanBeNull] string currentTagName)
    {
        if (string.IsNullOrWhiteSpace(citationSourceName) || string.IsNullOrWhiteSpace(currentTagName))
        {
            return false;
        }
        
        // The comparison uses the resolved name, so a source name saved under an old tag still
        // matches the tag after it is renamed.
        return string.Equals(
            citationReportFileData.ResolveCitationSourceNameForLookup(citationSourceName),
            currentTagName,
            StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Get the bibliographic source view model
    /// </summary>
    /// <param name="citationReportFileData">CitationReportFileData instance</param>
    /// <param name="sourcePath">Source path to find</param>
    /// <param name="pageNumber">Page number to find</param>
    /// <returns>Bibliographic source basic interface</returns>
    public static BibliographicSource GetBibliographicSourceViewModel(this CitationReportFileData citationReportFileData, string sourcePath, int pageNumber)
    {
        BibliographicSource result = null;
        // The query is lazy, so each Any and FirstOrDefault call re-enumerates the storages. It
        // matches on the full path first; if nothing matches, it tries the bare file name.
        IEnumerable<BibliographicSource> timeOutRecords = citationReportFileData.BibliographicSourceStorages.Where(o => o.URL == sourcePath);

        if (!timeOutRecords.Any())
        {
            timeOutRecords = citationReportFileData.BibliographicSourceStorages.Where(o => o.URL == Path.GetFileName(sourcePath));
        }

        if (timeOutRecords.Any())
        {
            // Page 0 and page 1 are treated as the same page, which is the first page. Otherwise
            // the first record whose page matches exactly is returned; if none matches, the result
            // is null.
            if (pageNumber == 1 || pageNumber == 0)
            {
                result = timeOutRecords.FirstOrDefault(o => o.PageNumber == 0 || o.PageNumber == 1);
            }
            else
            {
                result = timeOutRecords.FirstOrDefault(o => o.PageNumber == pageNumber);
            }
        }

        return result;
    }

    /// <summary>
    /// Get the next default tag name based on the investigation's tag name data
    /// </summary>
    /// <param name="citationReportFileData">CitationReportFileData instance</param>
    /// <returns>Tag name to be used</returns>
    public static string GetTempTagName(this CitationReportFileData citationReportFileData)
    {
        return GetTagNamePgNumber(citationReportFileData, string.Empty, 0);
    }

    /// <summary>
    /// Get the next tag name based on the investigation's data
    /// </summary>
    /// <param name="citationReportFileData">CitationReportFileData instance</param>
    /// <param name="sourceName">The source name</param>
    /// <param name="pageNumber">The page number</param>
    /// <returns>Tag name to be used</returns>
    public static string GetTagNamePgNumber(this CitationReportFileData citationReportFileData, string sourceName, int pageNumber)
    {
        BibliographicSource timeoutSource = null;
        if (!string.IsNullOrEmpty(sourceName))
        {
            // The source is looked up with page 0, which returns the first-page record for this
            // file.
            timeoutSource = GetBibliographicSourceViewModel(citationReportFileData, sourceName, 0);
        }

        // When no source exists for the file, a fresh numbered tag is issued. When one does exist,
        // its tag is extended with a page suffix instead.
        if (null == timeoutSource)
        {
            var tagPreFix = citationReportFileData.InvestigationStorage.ItemKeySettings.Prefix;
            var rtnSuffix = citationReportFileData.InvestigationStorage.ItemKeySettings.Suffix;
            var startingNumber = citationReportFileData.InvestigationStorage.ItemKeySettings.StartingNumber;
            // Values missing or below 1 fall back to 4 digits. The prefix, suffix and start lines
            // above do not use null-conditional access, so InvestigationStorage and
            // ItemKeySettings must be non-null by this point.
            var numberOfDigits = citationReportFileData.InvestigationStorage?.ItemKeySettings?.NumberOfDigits ?? 4;
            if (numberOfDigits < 1)
            {
                numberOfDigits = 4;
            }

            var nextDefaultTagNumber = GetNextDefaultTagNumber(citationReportFileData, tagPreFix, rtnSuffix, startingNumber, numberOfDigits);

            return nextDefaultTagNumber.Value;
        }
        else
        {
            var pageString = pageNumber.ToString();

            if (!string.IsNullOrEmpty(timeoutSource.Pages))
            {
                // The page number is zero-padded to the length of the Pages string. For example,
                // if Pages is "120", page 7 becomes "007", giving "TAG.0001-Pg 007" (assuming the
                // page token reads "-Pg ").
                pageString = pageString.PadLeft(timeoutSource.Pages.Length, '0');
            }

            return $"{timeoutSource.TagName}{Reporting.Properties.Resources.TagPageText}{pageString}";
        }
    }

    /// <summary>
    /// Returns multiple sequential tag numbers, skipping every tag name already tracked in
    /// <see cref="CitationReportFileData.BibliographicSourceStorages"/>.
    /// </summary>
    /// <param name="citationReportFileData">CitationReportFileData instance</param>
    /// <param name="numberToGet">The number of tag names to generate.</param>
    /// <returns>List of tag names, each unique.</returns>
    public static List<string> GetNextDefaultTagNumbers(this CitationReportFileData citationReportFileData, int numberToGet)
    {
        return GetNextDefaultTagNumbers(citationReportFileData, numberToGet, existingTagNamesToAvoid: null);
    }

    /// <summary>
    /// Returns multiple sequential tag numbers. Every tag name already tracked in
    /// <see cref="CitationReportFileData.BibliographicSourceStorages"/> is excluded,
    /// as are any names in <paramref name="existingTagNamesToAvoid"/>. Within the
    /// returned set, each tag is unique.
    /// </summary>
    /// <param name="citationReportFileData">CitationReportFileData instance</param>
    /// <param name="numberToGet">The number of tag names to generate.</param>
    /// <param name="existingTagNamesToAvoid">Additional tag names to skip (e.g. names about to be assigned in the same transaction).</param>
    /// <returns>List of tag names, each unique.</returns>
    public static List<string> GetNextDefaultTagNumbers(this CitationReportFileData citationReportFileData, int numberToGet, IEnumerable<string> existingTagNamesToAvoid)
    {
        var result = new List<string>();

        var tagPreFix = citationReportFileData.InvestigationStorage.ItemKeySettings.Prefix;
        var rtnSuffix = citationReportFileData.InvestigationStorage.ItemKeySettings.Suffix;
        var startingNumber = citationReportFileData.InvestigationStorage.ItemKeySettings.StartingNumber;
        var numberOfDigits = citationReportFileData.InvestigationStorage?.ItemKeySettings?.NumberOfDigits ?? 4;
        if (numberOfDigits < 1)
        {
            numberOfDigits = 4;
        }

        // Existing tags and caller-supplied names are merged into one ignore-case set. Passing a
        // non-null set also turns off the fast path in GetNextDefaultTagNumber, so every candidate
        // is checked against the stored tags too.
        var takenTagNames = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        if (citationReportFileData.BibliographicSourceStorages != null)
        {
            foreach (var source in citationReportFileData.BibliographicSourceStorages)
            {
                if (!string.IsNullOrEmpty(source?.TagName))
                {
                    takenTagNames.Add(source.TagName);
                }
            }
        }

        if (existingTagNamesToAvoid != null)
        {
            foreach (var existingTagName in existingTagNamesToAvoid)
            {
                if (!string.IsNullOrEmpty(existingTagName))
                {
                    takenTagNames.Add(existingTagName);
                }
            }
        }

        // If numberToGet is zero or negative, an empty list is returned.
        for (var i = 0; i < numberToGet; i++)
        {
            var nextDefaultTagNumber = citationReportFileData.GetNextDefaultTagNumber(
                tagPreFix,
                rtnSuffix,
                startingNumber,
                numberOfDigits,
                takenTagNames);

            result.Add(nextDefaultTagNumber.Value);
            takenTagNames.Add(nextDefaultTagNumber.Value);
            // The next search starts one past the number just issued, so the numbers stay
            // ascending and earlier gaps are not revisited. The issued name is also added to the
            // taken set above, so it is skipped even if the search restarts.
            startingNumber = nextDefaultTagNumber.Key + 1;
        }

        return result;
    }

    /// <summary>
    /// Get the next tag name based on the investigation's data
    /// </summary>
    /// <param name="citationReportFileData">CitationReportFileData instance</param>
    /// <param name="tagPreFix">Prefix to use for strings.</param>
    /// <param name="rtnSuffix">The custom RTN suffix.</param>
    /// <returns>Tag name to be used.</returns>
    public static string GetNextDefaultTagNumber(this CitationReportFileData citationReportFileData, string tagPreFix, string rtnSuffix)
    {
        var numberOfDigits = citationReportFileData.InvestigationStorage?.ItemKeySettings?.NumberOfDigits ?? 4;
        if (numberOfDigits < 1)
        {
            numberOfDigits = 4;
        }

        // This overload always starts searching at 1 and ignores the configured StartingNumber.
        var nextDefaultTagNumber = GetNextDefaultTagNumber(citationReportFileData, tagPreFix, rtnSuffix, 1, numberOfDigits);

        return nextDefaultTagNumber.Value;
    }

    /// <summary>
    /// Get the next tag name based on the investigation's data
    /// </summary>
    /// <param name="citationReportFileData">CitationReportFileData instance</param>
    /// <param name="tagPreFix">Prefix to use for strings.</param>
    /// <param name="rtnSuffix">The custom RTN suffix.</param>
    /// <param name="startingNumber">A specific number to start looking for.</param>
    /// <returns>Tag name to be used.</returns>
    public static KeyValuePair<int, string> GetNextDefaultTagNumber(this CitationReportFileData citationReportFileData, string tagPreFix, string rtnSuffix, int startingNumber)
    {
        var numberOfDigits = citationReportFileData.InvestigationStorage?.ItemKeySettings?.NumberOfDigits ?? 4;
        if (numberOfDigits < 1)
        {
            numberOfDigits = 4;
        }

        return GetNextDefaultTagNumber(citationReportFileData, tagPreFix, rtnSuffix, startingNumber, numberOfDigits);
    }

    /// <summary>
    /// Get the next tag name based on the investigation's data
    /// </summary>
    /// <param name="citationReportFileData">CitationReportFileData instance</param>
    /// <param name="tagPreFix">Prefix to use for strings.</param>
    /// <param name="rtnSuffix">The custom RTN suffix.</param>
    /// <param name="startingNumber">A specific number to start looking for.</param>
    /// <param name="numberOfDigits">The number of digits to use in the tag name</param>
    /// <returns>Tag name to be used.</returns>
    public static KeyValuePair<int, string> GetNextDefaultTagNumber(this CitationReportFileData citationReportFileData, string tagPreFix, string rtnSuffix, int startingNumber, int numberOfDigits)
    {
        return GetNextDefaultTagNumber(citationReportFileData, tagPreFix, rtnSuffix, startingNumber, numberOfDigits, takenTagNames: null);
    }

    /// <summary>
    /// Get the next tag name based on the investigation's data. Candidate tags are skipped
    /// when they match an existing tag OR an avoid set of tags (e.g. names
    /// already issued in the current in-flight assignment batch).
    /// </summary>
    /// <param name="citationReportFileData">CitationReportFileData instance</param>
    /// <param name="tagPreFix">Prefix to use for strings.</param>
    /// <param name="rtnSuffix">The custom RTN suffix.</param>
    /// <param name="startingNumber">A specific number to start looking for.</param>
    /// <param name="numberOfDigits">The number of digits to use in the tag name</param>
    /// <param name="takenTagNames">Optional set of tag names to avoid in addition to existing bibliographic-source tags.</param>
    /// <returns>Tag name to be used.</returns>
    public static KeyValuePair<int, string> GetNextDefaultTagNumber(this CitationReportFileData citationReportFileData, string tagPreFix, string rtnSuffix, int startingNumber, int numberOfDigits, HashSet<string> takenTagNames)
    {
        if (numberOfDigits < 1)
        {
            numberOfDigits = 4;
        }

        var any = citationReportFileData.BibliographicSourceStorages != null && citationReportFileData.BibliographicSourceStorages.Any(o => o.TagName != null && o.TagName.StartsWith(tagPreFix));

        // Candidates run from startingNumber up to 9998; 9999 itself is never tried. With
        // NumberOfDigits 4 and StartingNumber 1, "TAG.0001" through "TAG.9998" are the only names
        // this loop can produce.
        for (var i = startingNumber; i < 9999; i++)
        {
            var tagId = CitationReportUtility.FormatTagId(tagPreFix, rtnSuffix, i, numberOfDigits);

            // The avoid set uses ordinal ignore-case comparison. The substring check below is
            // case-sensitive ordinal.
            if (takenTagNames != null && takenTagNames.Contains(tagId))
            {
                continue;
            }

            // If no existing tag begins with the prefix and no avoid set was passed, the first
            // candidate is returned without checking existing tags.
            if (!any && takenTagNames == null)
            {
                return new KeyValuePair<int, string>(i, tagId);
            }

            // AnyTagNamed matches by substring, so a candidate is treated as taken when any
            // existing tag contains it. For example, "TAG.0001-Pg 0002" blocks "TAG.0001".
            if (!citationReportFileData.AnyTagNamed(tagId))
            {
                return new KeyValuePair<int, string>(i, tagId);
            }
        }

        // When every candidate in range is taken, this falls back to the starting number's tag, so
        // the returned name can clash with a name already in use.
        var defaultTagNumber = CitationReportUtility.FormatTagId(tagPreFix, rtnSuffix, startingNumber, numberOfDigits);
        return new KeyValuePair<int, string>(startingNumber, defaultTagNumber);
    }

    /// <summary>
    /// Determine if a tag exists.
    /// </summary>
    /// <param name="citationReportFileData">CitationReportFileData instance</param>
    /// <param name="tagPreFix">Prefix to use for strings.</param>
    /// <param name="rtnSuffix">The custom RTN suffix.</param>
    /// <param name="chkNum">>The number to check.</param>
    /// <returns>Returns true when the tag name exists, false when it does not.</returns>
    public static bool AnyTagNamed(this CitationReportFileData citationReportFileData, string tagPreFix, string rtnSuffix, int chkNum)
    {
        var numberOfDigits = citationReportFileData.InvestigationStorage?.ItemKeySettings?.NumberOfDigits ?? 4;
        if (numberOfDigits < 1)
        {
            numberOfDigits = 4;
        }

        return AnyTagNamed(citationReportFileData, CitationReportUtility.FormatTagId(tagPreFix, rtnSuffix, chkNum, numberOfDigits));
    }

    /// <summary>
    /// Determine if a tag exists.
    /// </summary>
    /// <param name="citationReportFileData">CitationReportFileData instance</param>
    /// <param name="tagName">The name of the tag to examine.</param>
    /// <returns>Returns true when the tag name exists, false when it does not.</returns>
    public static bool AnyTagNamed(this CitationReportFileData citationReportFileData, string tagName)
    {
        // Contains is an ordinal, case-sensitive substring match. It matches whole tag names and
        // also compound names that carry a page suffix.
        return citationReportFileData.BibliographicSourceStorages.Any(o => o.TagName != null && o.TagName.Contains(tagName));
    }

    /// <summary>
    /// Copy the matching bibliographic sources into the citation report file data
    /// </summary>
    /// <param name="citationReportFileData">CitationReportFileData instance</param>
    public static void GenerateBibliographicSourceMatchBackUp(this CitationReportFileData citationReportFileData)
    {
        if (citationReportFileData == null || citationReportFileData.BibliographicSourceStorages == null)
        {
            return;
        }

        // The backup is rebuilt from scratch on every call. Add would throw if two parent cites
        // shared an id.
        citationReportFileData.BibliographicSourceMatchBackUp = new Dictionary<Guid, string>();
        foreach (var citationSources in citationReportFileData.BibliographicSourceStorages.Where(o => o.IsParentCite()))
        {
            citationReportFileData.BibliographicSourceMatchBackUp.Add(citationSources.Id, citationSources.TagName);
        }
    }

    /// <summary>
    /// Save to stream
    /// </summary>
    /// <param name="instance">The instance of the citation file data to save.</param>
    /// <param name="stream">Stream to save to</param>
    /// <param name="jsonTypeInfoResolver">The JSON type info resolver.</param>
    public static void SaveToStream(this CitationReportFileData instance, Stream stream, IJsonTypeInfoResolver jsonTypeInfoResolver)
    {
        SaveToStream(instance, stream, jsonTypeInfoResolver, leaveOpen: false);
    }

    /// <summary>
    /// Save to stream
    /// </summary>
    /// <param name="instance">The instance of the citation file data to save.</param>
    /// <param name="stream">Stream to save to</param>
    /// <param name="jsonTypeInfoResolver">The JSON type info resolver.</param>
    /// <param name="leaveOpen">Determines whether the stream is left open after writing (defaults to false).</param>
    public static void SaveToStream(this CitationReportFileData instance, Stream stream, IJsonTypeInfoResolver jsonTypeInfoResolver, bool leaveOpen)
    {
        // The same resolver and timestamp converter must be used here and in FromStream, so that
        // saved files read back the same way.
        var options = new JsonSerializerOptions
        {
            TypeInfoResolver           = jsonTypeInfoResolver,
            DefaultIgnoreCondition     = JsonIgnoreCondition.WhenWritingNull,
            WriteIndented              = true,
        };
        options.Converters.Add(new ProtoTimestampConverter());
        var json = JsonSerializer.Serialize(instance, options);
        // Disposing the writer flushes the JSON to the stream. Unless leaveOpen is true, it also
        // closes the stream.
        using var writer = new StreamWriter(stream, leaveOpen: leaveOpen);
        writer.Write(json);
    }

    /// <summary>
    /// Load from stream
    /// </summary>
    /// <param name="stream">Stream to load from</param>
    /// <param name="jsonTypeInfoResolver">The JSON type info resolver.</param>
    public static CitationReportFileData FromStream(Stream stream, IJsonTypeInfoResolver jsonTypeInfoResolver)
    {
        var options = new JsonSerializerOptions
        {
            TypeInfoResolver           = jsonTypeInfoResolver,
            DefaultIgnoreCondition     = JsonIgnoreCondition.WhenWritingNull,
            WriteIndented              = true,
        };
        options.Converters.Add(new ProtoTimestampConverter());
        // The stream is read to the end but is not disposed here. A JSON null input yields null.
        return JsonSerializer.Deserialize<CitationReportFileData>(stream, options);
    }

    /// <summary>
    /// Gets the linked style definition for bibliography document.
    /// </summary>
    /// <returns>
    /// instance of the linked style definition
    /// </returns>
    public static StyleDefinition GetLinkedStyleDefinition(this CitationReportFileData citationReportFileData, RadDocument radDocument)
    {
        // The lookup tries the report's own style first, then the citation default, then the
        // built-in default.
        StyleDefinition result = FindStyle(radDocument, citationReportFileData?.LinkedStyleDefinition)
                                 ?? FindStyle(radDocument, citationReportFileData?.CitationDefaultLinkStyleDefinition)
                                 ?? CitationReportStyleDefinitions.LinkedStyleDefinitionDefault;

        if (result is { })
        {
            // Non-primary styles are not listed in the quick style list. The flag is set on the
            // shared instance, so it affects every holder of that style.
            result.IsPrimary = false;
        }

        return result;
    }

    /// <summary>
    /// Gets the attached style definition for bibliography document.
    /// </summary>
    /// <returns>
    /// instance of the attached style definition
    /// </returns>
    public static StyleDefinition GetAttachedStyleDefinition(this CitationReportFileData citationReportFileData, RadDocument radDocument)
    {
        StyleDefinition result = FindStyle(radDocument, citationReportFileData?.AttachedStyleDefinition)
                                 ?? FindStyle(radDocument, citationReportFileData?.CitationDefaultAttachmentStyleDefinition)
                                 ?? CitationReportStyleDefinitions.AttachedStyleDefinitionDefault;

        if (result is { })
        {
            result.IsPrimary = false;
        }

        return result;
    }

    [CanBeNull]
    private static StyleDefinition FindStyle(RadDocument radDocument, [CanBeNull] string styleNameOrDisplayName)
    {
        if (radDocument is null || string.IsNullOrEmpty(styleNameOrDisplayName))
        {
            return null;
        }

        // Name is matched exactly and case-sensitively before DisplayName, so a style whose name
        // matches wins over one whose display name matches.
        var result = radDocument.StyleRepository.FirstOrDefault(o => o.Name == styleNameOrDisplayName);
        if (result is { })
        {
            return result;
        }

        // If we didn't find a style by its name, let's try its display name.
        result = radDocument.StyleRepository.FirstOrDefault(o => o.DisplayName == styleNameOrDisplayName);
        return result;
    }
}
