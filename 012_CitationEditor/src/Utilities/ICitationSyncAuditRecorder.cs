/*
 * Declares how citation sync audit entries are written into report file data, with one method for
 * each kind of rename.
 */
using SolreTro.Windows.Reporting.CitationReport;
using System.Collections.Generic;

namespace CitationEditor.Utilities
{
    /// <summary>
    /// Persists citation sync audit entries into the report editor metadata stream.
    /// </summary>
    public interface ICitationSyncAuditRecorder
    {
        #region Methods

        /// <summary>
        /// The bibliographic source id may be null; the skipped report ids and the details are
        /// optional and default to null.
        /// </summary>
        void RecordBibliographicTagRename(CitationReportFileData citationReportFileData, string previousTagName, string newTagName, 
            System.Guid? bibliographicSourceId, System.Guid triggerReportId, string syncMode, string outcome, 
            IEnumerable<System.Guid> affectedReportIds, IEnumerable<System.Guid> skippedReportIds = null, string details = null);

        /// <summary>
        /// Same shape as the tag rename entry, but keyed by the previous and new report titles and
        /// with no source id.
        /// </summary>
        void RecordReportTitleRename(CitationReportFileData citationReportFileData, string previousTitle, string newTitle, System.Guid triggerReportId,
            string syncMode, string outcome, IEnumerable<System.Guid> affectedReportIds, IEnumerable<System.Guid> skippedReportIds = null, string details = null);

        #endregion
    }
}
