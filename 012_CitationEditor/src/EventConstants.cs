namespace CitationEditor
{
    #region Public Static Constants

    /// <summary>
    /// Global EventAggregator event topic strings used by CitationEditor.
    /// </summary>
    public static class EventConstants
    {
        /// <summary>
        /// Published when a save-to-disk operation begins.
        /// </summary>
        public const string StartSaveFile = nameof(CitationEditor) + "." + nameof(StartSaveFile);

        /// <summary>
        /// Published when a save-to-disk operation completes successfully.
        /// </summary>
        public const string CompleteSaveFile = nameof(CitationEditor) + "." + nameof(CompleteSaveFile);

        /// <summary>
        /// Published when a backup operation begins.
        /// </summary>
        public const string StartBackupFile = nameof(CitationEditor) + "." + nameof(StartBackupFile);

        /// <summary>
        /// Published when a backup operation completes successfully.
        /// </summary>
        public const string CompleteBackupFile = nameof(CitationEditor) + "." + nameof(CompleteBackupFile);
    }

    #endregion
}
