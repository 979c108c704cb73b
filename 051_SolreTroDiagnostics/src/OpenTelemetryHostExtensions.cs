/*
 * Wires diagnostics into a host. One method binds a configuration section into fresh options. The
 * service extension registers those options and the telemetry singletons and, when Zipkin is
 * enabled, an OpenTelemetry tracer. The logging extension adds debug, file and event log providers
 * according to the same section's switches. Both extensions read the section once, at
 * registration, so later configuration changes do not alter which providers or exporters exist.
 */
using System;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using OpenTelemetry.Resources;
using OpenTelemetry.Trace;

namespace SolreTro.Diagnostics;

public static class OpenTelemetryHostExtensions
{
    public static ApplicationDiagnosticsOptions BindApplicationDiagnosticsOptions(IConfiguration configuration, string sectionName)
    {
        if (configuration == null)
        {
            throw new ArgumentNullException("configuration");
        }
        if (string.IsNullOrWhiteSpace(sectionName))
        {
            throw new ArgumentException("Section name is required.", "sectionName");
        }
        ApplicationDiagnosticsOptions applicationDiagnosticsOptions = new ApplicationDiagnosticsOptions();
        // Keys missing from the section keep the defaults set in the options classes, so a missing
        // section yields the default options.
        configuration.GetSection(sectionName).Bind(applicationDiagnosticsOptions);
        return applicationDiagnosticsOptions;
    }

    public static IServiceCollection AddApplicationDiagnostics(this IServiceCollection services, IConfiguration configuration, string sectionName)
    {
        if (services == null)
        {
            throw new ArgumentNullException("services");
        }
        // Registers the section for the IOptions injection used by ApplicationTelemetry and
        // WorkflowActivityLogger; the separate bind below serves only the decisions made in this
        // method.
        services.Configure<ApplicationDiagnosticsOptions>(configuration.GetSection(sectionName));
        services.AddSingleton<ApplicationTelemetry>();
        services.AddSingleton<WorkflowActivityLogger>();
        ApplicationDiagnosticsOptions diagnosticsOptions = BindApplicationDiagnosticsOptions(configuration, sectionName);
        if (diagnosticsOptions.Zipkin.Enabled)
        {
            services.AddOpenTelemetry().ConfigureResource(delegate (OpenTelemetry.Resources.ResourceBuilder resource)
            {
                resource.AddService(diagnosticsOptions.ServiceName, null, diagnosticsOptions.ServiceVersion, autoGenerateServiceInstanceId: true, null);
            }).WithTracing(delegate (TracerProviderBuilder tracing)
            {
                // Uses the same name method as ApplicationTelemetry, so spans from its
                // ActivitySource are the ones exported.
                tracing.AddSource(diagnosticsOptions.GetActivitySourceName()).AddGrpcClientInstrumentation().AddZipkinExporter(delegate (OpenTelemetry.Exporter.ZipkinExporterOptions zipkin)
                {
                    // The Uri constructor throws if Endpoint is not a valid absolute URI.
                    zipkin.Endpoint = new Uri(diagnosticsOptions.Zipkin.Endpoint);
                });
            });
        }
        return services;
    }

    public static ILoggingBuilder AddApplicationFileLogging(this ILoggingBuilder logging, IConfiguration configuration, string sectionName)
    {
        if (logging == null)
        {
            throw new ArgumentNullException("logging");
        }
        ApplicationDiagnosticsOptions applicationDiagnosticsOptions = BindApplicationDiagnosticsOptions(configuration, sectionName);
        // Console.Enabled adds the debug provider, which writes to debugger output.
        if (applicationDiagnosticsOptions.Console.Enabled)
        {
            logging.AddDebug();
        }
        if (applicationDiagnosticsOptions.File.Enabled)
        {
            // The provider is built right away, so the log directory is created during logging
            // setup.
            logging.AddProvider(new ApplicationFileLoggerProvider(applicationDiagnosticsOptions.File, applicationDiagnosticsOptions.WorkflowLoggerCategory));
        }
        if (applicationDiagnosticsOptions.EventLog.Enabled)
        {
            logging.AddEventLog(delegate (Microsoft.Extensions.Logging.EventLog.EventLogSettings eventLogSettings)
            {
                eventLogSettings.SourceName = applicationDiagnosticsOptions.ServiceName;
            });
        }
        return logging;
    }
}
