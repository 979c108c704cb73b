using System;
using System.Diagnostics;
using Microsoft.Extensions.Options;

namespace SolreTro.Diagnostics;

public sealed class ApplicationTelemetry
{
    public ActivitySource ActivitySource { get; }

    public ApplicationTelemetry(IOptions<ApplicationDiagnosticsOptions> options)
    {
        if (options == null)
        {
            throw new ArgumentNullException("options");
        }
        ApplicationDiagnosticsOptions applicationDiagnosticsOptions = options.Value ?? new ApplicationDiagnosticsOptions();
        // A null options Value falls back to the defaults, so the source name becomes
        // "SolreTro.Application".
        ActivitySource = new ActivitySource(applicationDiagnosticsOptions.GetActivitySourceName());
    }
}
