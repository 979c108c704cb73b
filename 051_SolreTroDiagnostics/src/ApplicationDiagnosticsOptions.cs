namespace SolreTro.Diagnostics;

/// <summary>
/// Bound from configuration. The defaults below apply to any key missing from the section.
/// </summary>
public sealed class ApplicationDiagnosticsOptions
{
    public const string SlateSectionName = "SlateDiagnostics";

    public string ActivitySourceName { get; set; }

    public string GetActivitySourceName()
    {
        if (!string.IsNullOrWhiteSpace(this.ActivitySourceName))
        {
            return this.ActivitySourceName;
        }
        // Without an explicit ActivitySourceName, the default ServiceName "Application" yields the
        // source "SolreTro.Application". The tracer's AddSource and ApplicationTelemetry both call
        // this method, so they always agree.
        return "SolreTro." + this.ServiceName;
    }

    public string ServiceName { get; set; } = "Application";

    public string ServiceVersion { get; set; } = "1.0.0";

    public string WorkflowLoggerCategory { get; set; } = "Application.Workflow";

    public ZipkinDiagnosticsOptions Zipkin { get; set; } = new ZipkinDiagnosticsOptions();

    public FileDiagnosticsOptions File { get; set; } = new FileDiagnosticsOptions();

    public EventLogDiagnosticsOptions EventLog { get; set; } = new EventLogDiagnosticsOptions();

    public ConsoleDiagnosticsOptions Console { get; set; } = new ConsoleDiagnosticsOptions();
}
