using System;
using System.Collections.Generic;
using SolreTro.OpenXml.Properties;

namespace SolreTro.OpenXml.Office.Word.TelerikExtension
{
    /// <summary>
    /// Contains the results of validating and potentially fixing citation formatting issues.
    /// </summary>
    public class CitationFormattingValidationResult
    {
        /// <summary>
        /// Names of citations with at least one issue, compared ordinally so names that differ only
        /// in case count separately.
        /// </summary>
        private readonly HashSet<string> citationsWithIssues;

        /// <summary>
        /// Gets or sets the total number of citations checked.
        /// </summary>
        public int TotalCitationsChecked { get; set; }

        /// <summary>
        /// Gets or sets the number of citations that are properly formatted (with &amp;nbsp; prefix).
        /// </summary>
        public int CitationsProperlyFormatted { get; set; }

        /// <summary>
        /// Gets or sets the number of citations missing the &amp;nbsp; prefix.
        /// </summary>
        public int CitationsMissingNbsp { get; set; }

        /// <summary>
        /// Gets or sets the number of citations with incorrect &amp;nbsp; formatting.
        /// </summary>
        public int CitationsWithIncorrectFormatting { get; set; }

        /// <summary>
        /// Gets or sets the number of citations with incorrect semicolon separators.
        /// </summary>
        public int CitationsWithSeparatorIssues { get; set; }

        /// <summary>
        /// Gets the total number of issues found.
        /// </summary>
        public int TotalIssues => CitationsMissingNbsp + CitationsWithIncorrectFormatting + CitationsWithSeparatorIssues;

        /// <summary>
        /// Gets or sets the number of issues that were automatically fixed.
        /// </summary>
        public int IssuesFixed { get; set; }

        /// <summary>
        /// Gets or sets the list of issue descriptions found.
        /// </summary>
        public List<string> IssuesFound { get; set; }

        /// <summary>
        /// Gets a value indicating whether all citations are properly formatted.
        /// </summary>
        public bool IsValid => TotalIssues == 0;

        /// <summary>
        /// Initializes a new instance of the <see cref="CitationFormattingValidationResult"/> class.
        /// </summary>
        public CitationFormattingValidationResult()
        {
            // Both collections start empty so callers can add without null checks.
            IssuesFound = new List<string>();
            citationsWithIssues = new HashSet<string>(StringComparer.Ordinal);
        }

        /// <summary>
        /// Exposes the set read-only so entries are added only through MarkCitationHasIssue.
        /// </summary>
        internal IReadOnlyCollection<string> CitationsWithIssues => citationsWithIssues;

        /// <summary>
        /// Records that a citation has at least one formatting issue.
        /// </summary>
        /// <param name="citationName">The citation name/tag.</param>
        internal void MarkCitationHasIssue(string citationName)
        {
            // Null or empty names are ignored; adding a name already present leaves the set
            // unchanged, so each citation is counted once.
            if (!string.IsNullOrEmpty(citationName))
            {
                citationsWithIssues.Add(citationName);
            }
        }

        /// <summary>
        /// Gets a summary of the validation results.
        /// </summary>
        /// <returns>A human-readable summary of the validation results.</returns>
        public string GetSummary()
        {
            if (IsValid)
            {
                return string.Format(Resources.AllCitationsProperlyFormattedMessage, TotalCitationsChecked);
            }

            // TotalIssues adds the three issue counts, so a citation with two kinds of issue
            // counts twice; for example 2 missing, 1 incorrect and 1 separator issue give a header
            // total of 4.
            var summary = string.Format(Resources.CitationValidationSummaryHeader, TotalIssues, TotalCitationsChecked) + "\n";
            summary += string.Format(Resources.CitationsMissingNbspSummary, CitationsMissingNbsp) + "\n";
            summary += string.Format(Resources.CitationsWithIncorrectNbspFormattingSummary, CitationsWithIncorrectFormatting) + "\n";
            summary += string.Format(Resources.CitationsWithSeparatorIssuesSummary, CitationsWithSeparatorIssues) + "\n";
            summary += string.Format(Resources.CitationsProperlyFormattedSummary, CitationsProperlyFormatted);

            // The fixed count line is added only when at least one fix was made, after a blank
            // line.
            if (IssuesFixed > 0)
            {
                summary += $"\n\n" + string.Format(Resources.IssuesAutomaticallyFixedMessage, IssuesFixed);
            }

            return summary;
        }
    }
}
