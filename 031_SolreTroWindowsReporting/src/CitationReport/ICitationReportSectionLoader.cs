namespace SolreTro.Windows.Reporting.CitationReport;

/// <summary>
/// Loads heavyweight citation report sections on demand.
/// </summary>
public interface ICitationReportSectionLoader
{
    /// <summary>
    /// Loads investigation data into <paramref name="data"/>.
    /// </summary>
    void LoadInvestigation(CitationReportFileData data);

    /// <summary>
    /// Loads bibliographic source storage into <paramref name="data"/>.
    /// </summary>
    void LoadBibliographicSources(CitationReportFileData data);

    /// <summary>
    /// Loads AI audit metadata into <paramref name="data"/>.
    /// </summary>
    void LoadAuditTrail(CitationReportFileData data);

    /// <summary>
    /// Loads citation sync audit metadata into <paramref name="data"/>.
    /// </summary>
    void LoadCitationSyncAuditTrail(CitationReportFileData data);

    /// <summary>
    /// Loads report save audit metadata into <paramref name="data"/>.
    /// </summary>
    void LoadReportSaveAuditTrail(CitationReportFileData data);

    /// <summary>
    /// Loads search history metadata into <paramref name="data"/>.
    /// </summary>
    void LoadSearchHistory(CitationReportFileData data);

    /// <summary>
    /// Loads file access metadata into <paramref name="data"/>.
    /// </summary>
    void LoadFileAccesseds(CitationReportFileData data);

    /// <summary>
    /// Loads PDF document metadata into <paramref name="data"/>.
    /// </summary>
    void LoadDocuments(CitationReportFileData data);
}
