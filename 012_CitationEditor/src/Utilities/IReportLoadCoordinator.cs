using System.Threading.Tasks;
using SolreTro.IO.Diagnostics;

namespace CitationEditor.Utilities
{
    #region Public Interfaces

    /// <summary>
    /// Orchestrates the complete file-to-interface report load lifecycle.
    /// </summary>
    public interface IReportLoadCoordinator
    {
        #region Methods

        /// <summary>
        /// Runs one complete load of a report file and returns its result, including failures, to
        /// the caller.
        /// </summary>
        Task<ReportLoadResult> LoadAsync(ReportLoadContext context);

        #endregion
    }

    #endregion
}
