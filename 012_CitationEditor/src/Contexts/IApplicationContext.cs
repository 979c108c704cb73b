namespace CitationEditor.Contexts
{
    #region Public Interfaces

    /// <summary>
    /// Provides application identity and locations needed to construct
    /// <see cref="SolreTro.Licensing.LicenseContext"/>.
    /// </summary>
    public interface IApplicationContext
    {
        #region Properties

        /// <summary>
        /// Gets the application name used for license context.
        /// </summary>
        string ApplicationName { get; }

        /// <summary>
        /// Gets the company name used for license context.
        /// </summary>
        string CompanyName { get; }

        /// <summary>
        /// Gets the user app data folder used for license files.
        /// </summary>
        string LocalUserAppDataFolder { get; }

        #endregion
    }

    #endregion
}
