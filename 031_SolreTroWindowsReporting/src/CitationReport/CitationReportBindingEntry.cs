/*
 * JSON shape of one binding: a positional citation id such as "cite-0003", the bibliography tag
 * name, and a pinned flag.
 */
using System.Text.Json.Serialization;

namespace SolreTro.Windows.Reporting.CitationReport
{
    public class CitationReportBindingEntry
    {
        [JsonPropertyName("citationId")]
        public string CitationId { get; set; }

        [JsonPropertyName("tagName")]
        public string TagName { get; set; }

        [JsonPropertyName("isPinned")]
        public bool IsPinned { get; set; }
    }
}
