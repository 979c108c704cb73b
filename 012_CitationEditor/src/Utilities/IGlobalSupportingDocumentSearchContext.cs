using System.Collections.Generic;
using SolreTro.Windows.Reporting.CitationReport;
using SolreTro.Windows.Word.ViewModels;

namespace CitationEditor.Utilities
{
    #region Public Interfaces

    /// <summary>
    /// Provides the current report data and bibliographic source topology
    /// required to reconcile sources loaded from configured global
    /// supporting documents.
    /// </summary>
    public interface IGlobalSupportingDocumentSearchContext
    {
        #region Properties

        /// <summary>
        /// The current loaded report data.
        /// </summary>
        CitationReportFileData CitationReportFileData { get; }

        /// <summary>
        /// The complete topology containing every known bibliographic source.
        /// </summary>
        IEnumerable<BibliographicSourceViewModel> BibliographicSources { get; }

        #endregion
    }

    #endregion
}
