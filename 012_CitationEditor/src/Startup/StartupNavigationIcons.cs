namespace CitationEditor.Startup
{
    #region Public Static Constants

    /// <summary>
    /// Canonical icon resource keys used by startup navigation commands.
    /// </summary>
    public static class StartupNavigationIcons
    {
        #region Public Constants

        /// <summary>Icon resource key for home actions.</summary>
        public const string Home = "Home3";

        /// <summary>Icon resource key for template creation.</summary>
        public const string Templates = "CreateReportTemplate";

        /// <summary>Icon resource key for opening citation files.</summary>
        public const string Open = "FolderVerticalOpen";

        /// <summary>Icon resource key for about/help actions.</summary>
        public const string About = "About";

        /// <summary>Icon resource key for user options actions.</summary>
        public const string UserOptions = "SettingsUser";

        #endregion
    }

    /// <summary>
    /// Top-level startup backstage navigation sections.
    /// </summary>
    public enum StartupNavigationSection
    {
        /// <summary>
        /// Order of the backstage sections. Home is first and is therefore the default value.
        /// </summary>
        Home,
        New,
        Open,
        Account,
        Options
    }

    #endregion
}
