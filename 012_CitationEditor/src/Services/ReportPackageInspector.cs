using System;
using System.IO;
using System.Text.Json.Serialization.Metadata;
using CitationEditor.Helpers;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.DataTypes;
using SolreTro.DependencyInjection;
using SolreTro.DataTypes.Mapping;
using Telerik.Windows.Documents.Model;

namespace CitationEditor.Services;

/// <summary>
/// Inspects opened or read-only Citation Report package data and returns a UI-neutral snapshot.
/// </summary>
public sealed class ReportPackageInspector : IReportPackageInspector
{
    private readonly ILinkBuilder linkBuilder;
    private readonly IGenericProvider<IMapper> mapperProvider;
    private readonly IJsonTypeInfoResolver jsonTypeInfoResolver;

    /// <summary>
    /// Initializes a new instance of the <see cref="ReportPackageInspector"/> class.
    /// </summary>
    /// <param name="linkBuilder">The DataTypes link builder.</param>
    /// <param name="mapperProvider">The generic provider used to resolve the DataTypes mapper.</param>
    /// <param name="jsonTypeInfoResolver">The JSON type resolver for persisted package data.</param>
    public ReportPackageInspector(
        ILinkBuilder linkBuilder,
        IGenericProvider<IMapper> mapperProvider,
        IJsonTypeInfoResolver jsonTypeInfoResolver)
    {
        this.linkBuilder = linkBuilder ?? throw new ArgumentNullException(nameof(linkBuilder));
        this.mapperProvider = mapperProvider ?? throw new ArgumentNullException(nameof(mapperProvider));
        this.jsonTypeInfoResolver = jsonTypeInfoResolver ?? throw new ArgumentNullException(nameof(jsonTypeInfoResolver));
    }

    /// <summary>
    /// Creates a read-only inspection snapshot from a persisted citation report package.
    /// </summary>
    /// <param name="filePath">The package path to inspect.</param>
    /// <param name="applicationName">The application/storage name used by the Reporting package.</param>
    /// <param name="isDiagnosticMode">True when a diagnostic open detail should be included.</param>
    /// <param name="diagnosticMessage">The diagnostic detail to include.</param>
    /// <param name="diagnosticException">The diagnostic exception to include.</param>
    /// <returns>The inspection snapshot.</returns>
    public ReportPackageInspectionSnapshot InspectReadOnly(
        string filePath,
        string applicationName,
        bool isDiagnosticMode = false,
        string? diagnosticMessage = null,
        Exception? diagnosticException = null)
    {
        // A blank path returns the shared Empty snapshot without touching the file system.
        if (string.IsNullOrWhiteSpace(filePath))
        {
            return ReportPackageInspectionSnapshot.Empty;
        }

        // StorageApplicationName is static, so it is set for every inspection in the process, not
        // just this one. It must be set before the inspection is created.
        CitationReportInspection.StorageApplicationName = applicationName;
        // The inspection is created outside the try block. If creation throws, there is nothing to
        // dispose.
        var inspection = CiteReportUtility.GetCitationReportInspection(filePath, linkBuilder, mapperProvider, jsonTypeInfoResolver);

        try
        {
            return CreateSnapshot(inspection, false, isDiagnosticMode, diagnosticMessage, diagnosticException);
        }
        finally
        {
            // Only inspections created here are disposed. Objects passed in by callers of
            // InspectOpenDocument are left to those callers.
            inspection.Dispose();
        }
    }

    /// <summary>
    /// Creates a read-only inspection snapshot from an already opened citation report package.
    /// </summary>
    /// <param name="filePath">The package path to inspect.</param>
    /// <param name="citationReportFile">The opened citation report package.</param>
    /// <param name="citationReportFileData">The opened package data.</param>
    /// <param name="radDocument">The opened RadDocument, when available.</param>
    /// <param name="citationFileType">The opened citation file type.</param>
    /// <param name="applicationName">The application/storage name used by the Reporting package.</param>
    /// <param name="progress">Optional progress callback.</param>
    /// <returns>The inspection snapshot.</returns>
    public ReportPackageInspectionSnapshot InspectOpenDocument(
        string filePath,
        CitationReportFile citationReportFile,
        CitationReportFileData citationReportFileData,
        RadDocument? radDocument,
        SolreTro.Windows.Word.Citation.CitationFileType citationFileType,
        string applicationName,
        IProgress<string>? progress = null)
    {
        if (string.IsNullOrWhiteSpace(filePath) || citationReportFile == null || citationReportFileData == null)
        {
            return ReportPackageInspectionSnapshot.Empty;
        }

        CitationReportInspection.StorageApplicationName = applicationName;

        // The package and data passed in are wrapped as they are. This inspection is not disposed
        // here, since the caller owns the opened file.
        var inspection = new CitationReportInspection(linkBuilder, mapperProvider, jsonTypeInfoResolver)
        {
            ApplicationName = applicationName,
            FileName = filePath,
            CitationFileType = citationFileType,
            CitationReportFile = citationReportFile,
            CitationReportFileData = citationReportFileData,
            CitationArchiveEntries = citationReportFile.GetCitationArchiveEntries(),
            InspectAfterOpening = true
        };

        // The RadDocument stays unset when it is absent, which is how the archive-only path skips
        // the document content.
        if (radDocument != null)
        {
            inspection.RadDocument = radDocument;
        }

        // Open-document inspections never include diagnostic details; only InspectReadOnly passes
        // them.
        return CreateSnapshot(inspection, true, false, progress: progress);
    }

    /// <summary>
    /// Creates an archive-only inspection snapshot from an already opened citation report package.
    /// </summary>
    /// <param name="filePath">The package path to inspect.</param>
    /// <param name="citationReportFile">The opened citation report package.</param>
    /// <param name="citationReportFileData">The opened package data.</param>
    /// <param name="citationFileType">The opened citation file type.</param>
    /// <param name="applicationName">The application/storage name used by the Reporting package.</param>
    /// <returns>The inspection snapshot.</returns>
    public ReportPackageInspectionSnapshot InspectOpenPackageArchiveOnly(
        string filePath,
        CitationReportFile citationReportFile,
        CitationReportFileData citationReportFileData,
        SolreTro.Windows.Word.Citation.CitationFileType citationFileType,
        string applicationName)
    {
        if (string.IsNullOrWhiteSpace(filePath) || citationReportFile == null || citationReportFileData == null)
        {
            return ReportPackageInspectionSnapshot.Empty;
        }

        // This delegates with a null RadDocument and no progress callback. Validation is repeated
        // so this method returns Empty without depending on the callee.
        return InspectOpenDocument(filePath, citationReportFile, citationReportFileData, null, citationFileType, applicationName);
    }

    /// <summary>
    /// Creates a reusable inspection snapshot.
    /// </summary>
    /// <param name="inspection">The Reporting inspection object.</param>
    /// <param name="inspectAfterOpening">True when inspection is for an already-opened document.</param>
    /// <param name="isDiagnosticMode">True when a diagnostic open detail should be included.</param>
    /// <param name="diagnosticMessage">The diagnostic detail to include.</param>
    /// <param name="diagnosticException">The diagnostic exception to include.</param>
    /// <param name="progress">Optional progress callback.</param>
    /// <returns>The inspection snapshot.</returns>
    private ReportPackageInspectionSnapshot CreateSnapshot(
        CitationReportInspection inspection,
        bool inspectAfterOpening,
        bool isDiagnosticMode,
        string? diagnosticMessage = null,
        Exception? diagnosticException = null,
        IProgress<string>? progress = null)
    {
        // This overrides whatever InspectAfterOpening the inspection already had, so the caller's
        // flag always wins.
        inspection.InspectAfterOpening = inspectAfterOpening;
        return ReportPackageInspectionSnapshotFactory.Create(
            inspection,
            FormatFileInspectionHeader,
            isDiagnosticMode,
            diagnosticMessage,
            diagnosticException,
            progress);
    }

    /// <summary>
    /// Formats the report inspection header.
    /// </summary>
    /// <param name="issuesFound">True when inspection issues were found.</param>
    /// <returns>The formatted report header.</returns>
    private static string FormatFileInspectionHeader(bool issuesFound)
    {
        // The header is built from localized resources, giving "inspection text - issues text"
        // either way.
        return issuesFound
            ? CitationEditor.Properties.Resources.FileInspectionText + " - " + CitationEditor.Properties.Resources.IssuesIdentifiedText
            : CitationEditor.Properties.Resources.FileInspectionText + " - " + CitationEditor.Properties.Resources.NoIssuesIdentifiedText;
    }
}
