using System.Collections.Generic;

namespace SolreTro.Windows.Reporting.CitationReport
{
    /// <summary>
    /// Immutable outcome of ValidateBindings. ValidateBindings sets each count to the length of its
    /// list, and each list is sorted case-insensitively. The lists default to empty.
    /// </summary>
    public sealed class CitationReportBindingsIntegrityResult
    {
        public bool IsValid { get; init; }
        public int MissingBindingCount { get; init; }
        public int OrphanBindingCount { get; init; }
        public int StaleTagCount { get; init; }
        public IReadOnlyList<string> MissingCitationIds { get; init; } = new List<string>();
        public IReadOnlyList<string> OrphanCitationIds { get; init; } = new List<string>();
        public IReadOnlyList<string> StaleTagNames { get; init; } = new List<string>();
    }
}
