namespace SolreTro.DataTypes.ViewModel
{
    /// <summary>
    /// Outcome of the last check of an API key, shown next to the key.
    /// </summary>
    public enum ApiKeyValidationStatus
    {
        /// <summary>
        /// No check has an outcome yet.
        /// </summary>
        None = 0,
        NotValidated,
        Validating,
        Valid,
        Invalid,
        KeyMissing,
        Warning,
        Failed,
        Error,
        UnknownError
    }
}
