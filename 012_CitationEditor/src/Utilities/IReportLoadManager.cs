namespace CitationEditor.Utilities
{
    #region Public Interfaces

    /// <summary>
    /// Central owner of report-load serialization, deferred request handling,
    /// and user-facing enablement state.
    /// </summary>
    public interface IReportLoadManager
    {
        #region Methods

        /// <summary>
        /// Attaches the load manager to its current host.
        /// </summary>
        void Attach(IReportLoadHost host);

        /// <summary>
        /// Marks the environment as ready and processes any deferred load.
        /// </summary>
        void MarkEnvironmentReady();

        /// <summary>
        /// Requests a report load under a caller-described lifecycle context.
        /// </summary>
        void RequestLoad(string filePath, ReportLoadRequest request);

        #endregion
    }

    #endregion
}
