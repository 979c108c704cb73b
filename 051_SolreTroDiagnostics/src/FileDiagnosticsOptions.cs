/*
 * Settings for file logging. Callers expand environment variables in Directory, parse MinimumLevel
 * ignoring case with Information as the fallback, and pass RetentionDays to each log manager.
 */
namespace SolreTro.Diagnostics;

public sealed class FileDiagnosticsOptions
{
    public bool Enabled { get; set; } = true;

    public string Directory { get; set; } = "%ProgramData%\\solreTro\\Logs";

    public int RetentionDays { get; set; } = 7;

    public string MinimumLevel { get; set; } = "Information";

    public string GeneralLogFileName { get; set; } = "Application.log";

    public string WorkflowLogFileName { get; set; } = "Workflow.log";

    public string ExceptionLogFileName { get; set; } = "ApplicationExceptions.log";
}
