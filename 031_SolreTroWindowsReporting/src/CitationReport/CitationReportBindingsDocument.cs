/*
 * JSON document that pairs a report identifier with its citation bindings. Bindings starts as an
 * empty list, so a newly created instance serializes an empty array.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace SolreTro.Windows.Reporting.CitationReport
{
    public class CitationReportBindingsDocument
    {
        [JsonPropertyName("reportId")]
        public Guid ReportId { get; set; }

        [JsonPropertyName("bindings")]
        public List<CitationReportBindingEntry> Bindings { get; set; } = new List<CitationReportBindingEntry>();
    }
}
