/*
 * Describes a citation report document for System.Text.Json, with each property mapped to the
 * camel-case name in its attribute.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace SolreTro.Windows.Reporting.CitationReport
{
    public class CitationReportDocumentManifest
    {
        [JsonPropertyName("reportId")]
        public Guid ReportId { get; set; }

        [JsonPropertyName("title")]
        public string Title { get; set; }

        [JsonPropertyName("createdUtc")]
        public DateTimeOffset CreatedUtc { get; set; }

        [JsonPropertyName("modifiedUtc")]
        public DateTimeOffset ModifiedUtc { get; set; }

        [JsonPropertyName("isFinalized")]
        public bool IsFinalized { get; set; }

        [JsonPropertyName("isReadOnly")]
        public bool IsReadOnly { get; set; }

        /// <summary>
        /// When the JSON has no syncMode property, deserialization leaves this LiveLink default in
        /// place.
        /// </summary>
        [JsonPropertyName("syncMode")]
        public string SyncMode { get; set; } = "LiveLink";
    }
}
