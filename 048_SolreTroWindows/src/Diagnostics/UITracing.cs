using System.Diagnostics;

using SolreTro.Diagnostics;

namespace SolreTro.Windows.Diagnostics;

/// <summary>
/// Provides a shared trace source for UI related instrumentation.
/// </summary>
public static class UITracing
{
    /// <summary>
    /// The trace source is created without listeners or a level set here, so both depend on how the
    /// source named by this constant is configured.
    /// </summary>
    public const string UITraceSourceName = "SolreTro.Windows";
    private static readonly AsyncTraceSource TraceSourceInstance = new AsyncTraceSource(UITraceSourceName);

    /// <summary>
    /// Gets the trace source used by the Windows assembly for diagnostics.
    /// </summary>
    public static AsyncTraceSource TraceSource => TraceSourceInstance;
}
