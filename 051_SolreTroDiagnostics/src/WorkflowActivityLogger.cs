/*
 * Pairs a tracing activity with log entries for each workflow operation. Begin starts an activity
 * and logs BEGIN; End or Fail then sets the activity's status, logs the outcome and disposes the
 * activity, which stops it. Entries use the workflow category, so the file provider sends them to
 * the workflow log. Call Begin first, then pass the returned activity to only one of End or Fail,
 * since each of them disposes it.
 */
using System;
using System.Diagnostics;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace SolreTro.Diagnostics;

public sealed class WorkflowActivityLogger
{
    private readonly ILogger logger;

    private readonly ApplicationTelemetry applicationTelemetry;

    public WorkflowActivityLogger(ILoggerFactory loggerFactory, ApplicationTelemetry applicationTelemetry, IOptions<ApplicationDiagnosticsOptions> options)
    {
        if (loggerFactory == null)
        {
            throw new ArgumentNullException("loggerFactory");
        }
        if (applicationTelemetry == null)
        {
            throw new ArgumentNullException("applicationTelemetry");
        }
        if (options == null)
        {
            throw new ArgumentNullException("options");
        }
        ApplicationDiagnosticsOptions applicationDiagnosticsOptions = options.Value ?? new ApplicationDiagnosticsOptions();
        this.applicationTelemetry = applicationTelemetry;
        logger = loggerFactory.CreateLogger(applicationDiagnosticsOptions.WorkflowLoggerCategory);
    }

    public Activity Begin(string operationName, string detail = null)
    {
        // StartActivity returns null when nothing listens to the source, so every later use of the
        // activity goes through ?..
        Activity activity = applicationTelemetry.ActivitySource.StartActivity(operationName);
        if (!string.IsNullOrWhiteSpace(detail))
        {
            activity?.SetTag("detail", detail);
        }
        logger.LogInformation("BEGIN {Operation} {Detail}", operationName, detail ?? string.Empty);
        return activity;
    }

    public void End(Activity activity, string operationName, bool success, string detail = null)
    {
        if (success)
        {
            activity?.SetStatus(ActivityStatusCode.Ok);
            logger.LogInformation("END {Operation} OK {Detail}", operationName, detail ?? string.Empty);
        }
        else
        {
            // A failure reported here is logged at Warning; only Fail logs at Error with the
            // exception attached.
            activity?.SetStatus(ActivityStatusCode.Error, detail);
            logger.LogWarning("END {Operation} FAIL {Detail}", operationName, detail ?? string.Empty);
        }
        activity?.Dispose();
    }

    public void Fail(Activity activity, string operationName, Exception exception)
    {
        if (exception == null)
        {
            throw new ArgumentNullException("exception");
        }
        activity?.SetStatus(ActivityStatusCode.Error, exception.Message);
        // Records the exception as an event on the activity before the activity stops.
        activity?.AddException(exception);
        logger.LogError(exception, "FAIL {Operation}", operationName);
        activity?.Dispose();
    }
}
