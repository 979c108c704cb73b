/*
 * Switch for Zipkin export, off by default, plus the span endpoint URL.
 */
namespace SolreTro.Diagnostics;

public sealed class ZipkinDiagnosticsOptions
{
    public bool Enabled { get; set; }

    public string Endpoint { get; set; } = "http://localhost:9411/api/v2/spans";
}
