namespace CitationEditor.Helpers
{
    /// <summary>
    /// Identifies the specific kind of failure encountered when validating an API key.
    /// </summary>
    public enum ApiKeyValidationErrorKind
    {
        /// <summary>
        /// Unknown is first, so a default value means an unclassified failure.
        /// </summary>
        Unknown,
        Network,
        Timeout,
        InsufficientCredits,
        InvalidKey,
        ModelUnavailable,
        RateLimit,
        Server
    }
}
