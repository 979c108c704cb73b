/*
 * Carries data between the license manager and its interaction provider. The context is an
 * immutable snapshot of why help is needed and at which attempt. The result tells the manager how
 * to continue: failure ends validation as invalid, ShouldRetry starts the next attempt, and a
 * non-null UpdatedLocalLicense replaces the manager's local snapshot.
 */
using System;

namespace SolreTro.Licensing
{
    public sealed class LicenseInteractionContext
    {
        public LicenseInteractionContext(LicenseIssueType issueType, int attempt, int maxAttempts, ILocalLicenseInformation localLicense, IOnlineValidationResult onlineResult, Exception exception = null)
        {
            IssueType = issueType;
            Attempt = attempt;
            MaxAttempts = maxAttempts;
            LocalLicense = localLicense;
            // Null when the issue arises before online validation, as with a missing local
            // license.
            OnlineValidationResult = onlineResult;
            // Set only for the Exception issue type.
            Exception = exception;
        }

        public LicenseIssueType IssueType { get; }
        public int Attempt { get; }
        public int MaxAttempts { get; }
        public ILocalLicenseInformation LocalLicense { get; }
        public IOnlineValidationResult OnlineValidationResult { get; }
        public Exception Exception { get; }
    }

    public sealed class LicenseInteractionResult
    {
        public bool Success { get; set; }
        public bool ShouldRetry { get; set; }
        public ILocalLicenseInformation UpdatedLocalLicense { get; set; }
        /// <summary>
        /// When validation ends as invalid, this text is shown to the user as an alert. The manager
        /// substitutes fallback text when it is blank.
        /// </summary>
        public string FailureMessage { get; set; }
    }
}
