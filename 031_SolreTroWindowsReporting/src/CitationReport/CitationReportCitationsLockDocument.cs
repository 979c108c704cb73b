/*
 * JSON lock entry for one report: the bibliography registry hash captured at CapturedUtc, which
 * the drift check compares with a freshly computed hash.
 */
using System;
using System.Text.Json.Serialization;

namespace SolreTro.Windows.Reporting.CitationReport
{
    public class CitationReportCitationsLockDocument
    {
        [JsonPropertyName("reportId")]
        public Guid ReportId { get; set; }

        [JsonPropertyName("registryHash")]
        public string RegistryHash { get; set; }

        [JsonPropertyName("capturedUtc")]
        public DateTimeOffset CapturedUtc { get; set; }
    }
}
