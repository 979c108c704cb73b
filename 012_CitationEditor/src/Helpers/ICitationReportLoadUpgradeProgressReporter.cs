namespace CitationEditor.Helpers
{
    /// <summary>
    /// Receives progress updates while a report is upgraded during load.
    /// </summary>
    public interface ICitationReportLoadUpgradeProgressReporter
    {
        #region Methods

        /// <summary>
        /// Called once for each upgrade step. Detail is optional.
        /// </summary>
        void ReportStep(string stepTitle, string detail = null);

        /// <summary>
        /// Marks the upgrade as finished, with an optional final message.
        /// </summary>
        void Complete(string completionMessage = null);

        #endregion
    }
}
