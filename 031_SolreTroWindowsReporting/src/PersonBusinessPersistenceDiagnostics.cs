/*
 * Builds one-line debug traces for person and business persistence, each starting with the prefix
 * and the phase name and followed by optional counters. The three helpers collect counts from
 * storage, view models or DTOs and all pass them to Log.
 */
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Word.Dto;
using SolreTro.Windows.Word.ViewModels;

namespace SolreTro.Windows.Reporting;

public static class PersonBusinessPersistenceDiagnostics
{
    #region constants
    public const string Prefix = "[PersonBusiness]";

    #endregion constants

    #region published methods
    /// <summary>
    /// A negative count means not supplied and leaves that counter out, while zero is still
    /// printed. For example, Log("Load", persons: 2, detail: "ok") writes "[PersonBusiness] Load
    /// persons=2 | ok".
    /// </summary>
    public static void Log(
        string phase,
        int persons = -1,
        int businesses = -1,
        int assignedSources = -1,
        int linkedSources = -1,
        int resolvedSources = -1,
        string detail = null)
    {
        var parts = new System.Text.StringBuilder();
        parts.Append(Prefix + " ").Append(phase);
        if (persons >= 0)
        {
            parts.Append(" persons=").Append(persons);
        }

        if (businesses >= 0)
        {
            parts.Append(" businesses=").Append(businesses);
        }

        if (assignedSources >= 0)
        {
            parts.Append(" assignedSources=").Append(assignedSources);
        }

        if (linkedSources >= 0)
        {
            parts.Append(" linkedSources=").Append(linkedSources);
        }

        if (resolvedSources >= 0)
        {
            parts.Append(" resolvedSources=").Append(resolvedSources);
        }

        if (!string.IsNullOrEmpty(detail))
        {
            parts.Append(" | ").Append(detail);
        }

        // Debug.WriteLine output only appears in builds where DEBUG is defined.
        System.Diagnostics.Debug.WriteLine(parts.ToString());
    }

    public static void LogStorage(string phase, InvestigationStorage storage, IEnumerable<BibliographicSourceViewModel> sources = null)
    {
        // When sources is null, the count becomes -1 and assignedSources is omitted. A null
        // storage instead gives persons=0 and businesses=0, which are printed.
        var assigned = sources?.Count(source => source?.PersonBusiness != null) ?? -1;
        Log(
            phase,
            persons: storage?.Persons?.Count ?? 0,
            businesses: storage?.Businesses?.Count ?? 0,
            assignedSources: assigned);
    }

    public static void LogStorages(string phase, InvestigationStorage storage, IEnumerable<BibliographicSource> sourceDtos)
    {
        // Unlike LogStorage, a null DTO list gives 0 here, so "linkedSources=0" is still written.
        var linked = sourceDtos?.Count(source => source?.PersonBusinessLink != null) ?? 0;
        // Detail lists at most the first five linked sources as TagName->Href, joined with "; ".
        var detail = sourceDtos is null
            ? null
            : string.Join("; ", sourceDtos
                .Where(source => source?.PersonBusinessLink != null)
                .Take(5)
                .Select(source => $"{source.TagName}->{source.PersonBusinessLink.Href}"));
        // An empty join result (no linked sources) becomes null, so no trailing " | " is written.
        Log(
            phase,
            persons: storage?.Persons?.Count ?? 0,
            businesses: storage?.Businesses?.Count ?? 0,
            linkedSources: linked,
            detail: string.IsNullOrEmpty(detail) ? null : detail);
    }

    /// <summary>
    /// sourceCount is logged as assignedSources, and the unresolved count only appears in the
    /// detail when it is above zero.
    /// </summary>
    public static void LogAttachResult(string phase, int sourceCount, int linkedCount, int resolvedCount, int unresolvedCount)
    {
        Log(
            phase,
            assignedSources: sourceCount,
            linkedSources: linkedCount,
            resolvedSources: resolvedCount,
            detail: unresolvedCount > 0 ? $"unresolved={unresolvedCount}" : null);
    }

    #endregion published methods
}
