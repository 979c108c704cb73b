/*
 * Turns validation outcomes and exceptions into the status, messages and flags shown for an API
 * key. ApplyResult is the only method here that writes to the view model. ApplyExceptionResult
 * builds its inputs from an exception by classifying it, pulling out the provider's message, and
 * combining the two. Classification flattens the exception chain to text and matches it
 * case-insensitively against token lists in a fixed order, so the first matching category wins.
 * ShouldRetryWithNextModel uses that classification to let ApiKeyModelResolutionHelper try a
 * second model.
 */
using System;
using System.Text;
using SolreTro.DataTypes.ViewModel;
using CitationEditor.Properties;

namespace CitationEditor.Helpers
{
    /// <summary>
    /// Single source of truth for mapping API key format/validate results to UI messages and status icon.
    /// </summary>
    public static class ApiKeyValidationMessageHelper
    {
        /// <summary>
        /// Applies validation result to the API key view model so the dialog updates (status bar and format check).
        /// </summary>
        /// <param name="apiKey">The view model to update.</param>
        /// <param name="status">Validation outcome.</param>
        /// <param name="friendlyMessage">Short user-facing message (optional).</param>
        /// <param name="detailMessage">Detailed technical information for log/detail display (optional).</param>
        public static void ApplyResult(
            ApiKeyViewModel apiKey,
            ApiKeyValidationStatus status,
            string friendlyMessage,
            string detailMessage = null)
        {
            // A null view model makes the whole call a no-op.
            if (apiKey == null)
                return;

            apiKey.ValidationStatus = status;
            // Null messages are stored as empty strings, so this method never writes null into the
            // view model.
            apiKey.ApiKeyInformation = friendlyMessage ?? string.Empty;
            apiKey.ApiKeyInformationDetail = detailMessage ?? string.Empty;

            // ApiKeyCheck = set whenever any validation outcome is known.
            apiKey.ApiKeyCheck = status != ApiKeyValidationStatus.None;
            // ValidApiKey = status bar: green when validation succeeds.
            apiKey.ValidApiKey = status == ApiKeyValidationStatus.Valid;
        }

        public static string GetExceptionDetail(Exception exception)
        {
            if (exception == null)
                return string.Empty;

            var sb = new StringBuilder();
            Exception current = exception;
            // Walks at most four exceptions, the outer one and up to three inner ones; anything
            // deeper is dropped.
            const int maxDepth = 4;
            int depth = 0;

            while (current != null && depth < maxDepth)
            {
                // The separator goes only between entries, never before the first.
                if (sb.Length > 0)
                    sb.Append(" | ");

                sb.Append(current.GetType().Name);
                // A blank message leaves just the type name. For example, an outer
                // HttpRequestException "Request failed" wrapping a TimeoutException with an empty
                // message gives "HttpRequestException: Request failed | TimeoutException".
                if (!string.IsNullOrWhiteSpace(current.Message))
                {
                    sb.Append(": ");
                    sb.Append(current.Message);
                }

                current = current.InnerException;
                depth++;
            }

            return sb.ToString();
        }

        public static bool IsLikelyUiException(Exception exception)
        {
            if (exception == null)
                return false;

            // GetType().Name is unqualified, so the namespace-like token can only match text
            // inside a message.
            string detail = GetExceptionDetail(exception);
            return detail.Contains("MissingManifestResourceException", StringComparison.OrdinalIgnoreCase) ||
                   detail.Contains("Telerik.Windows.Controls.GridView", StringComparison.OrdinalIgnoreCase) ||
                   detail.Contains("GridViewItemContainerGenerator", StringComparison.OrdinalIgnoreCase);
        }

        public static ApiKeyValidationErrorKind ClassifyError(Exception exception)
        {
            if (exception == null)
                return ApiKeyValidationErrorKind.Unknown;

            string text = GetExceptionDetail(exception);
            if (string.IsNullOrWhiteSpace(text))
                text = exception.Message ?? string.Empty;

            // Order decides ties. "504 Gateway Timeout" contains "timeout", so it becomes Timeout
            // before the Server check is reached.
            if (ContainsAny(text, "No such host is known", "Name or service not known", "Could not resolve host"))
                return ApiKeyValidationErrorKind.Network;

            if (ContainsAny(text, "timeout", "timed out", "RequestTimeout"))
                return ApiKeyValidationErrorKind.Timeout;

            if (ContainsAny(text, "insufficient_quota", "credit_balance", "credit_balance_exhausted", "no credits remaining", "You have no credits remaining"))
                return ApiKeyValidationErrorKind.InsufficientCredits;

            // This is checked before InvalidKey, so a text like "model does not exist or you lack
            // access" becomes ModelUnavailable, which is the only kind that triggers a retry with
            // another model.
            if (ContainsAny(text, "model_not_found", "does not exist", "does not have access to model", "model is not available", "invalid model", "unknown model"))
                return ApiKeyValidationErrorKind.ModelUnavailable;

            if (ContainsAny(text, "401", "Unauthorized", "Invalid API key", "incorrect_api_key", "invalid_api_key", "authentication", "forbidden"))
                return ApiKeyValidationErrorKind.InvalidKey;

            if (ContainsAny(text, "429", "rate limit", "too many requests"))
                return ApiKeyValidationErrorKind.RateLimit;

            if (ContainsAny(text, "500", "502", "503", "504", "Internal Server Error", "Bad Gateway", "Service Unavailable", "Gateway Timeout"))
                return ApiKeyValidationErrorKind.Server;

            // These broad tokens come last, so a chain mentioning "connection" becomes Network
            // only when no earlier category matched.
            if (ContainsAny(text, "Retry failed", "retry", "connection"))
                return ApiKeyValidationErrorKind.Network;

            return ApiKeyValidationErrorKind.Unknown;
        }

        public static string GetUserFriendlyErrorMessage(Exception exception)
        {
            var kind = ClassifyError(exception);
            // Each kind maps to one resource string; Unknown and any unlisted value get the
            // generic unknown-error text.
            switch (kind)
            {
                case ApiKeyValidationErrorKind.Network:
                    return Resources.AIServiceNetworkErrorText;
                case ApiKeyValidationErrorKind.Timeout:
                    return Resources.AIServiceTimeoutErrorText;
                case ApiKeyValidationErrorKind.InsufficientCredits:
                    return Resources.AIServiceInsufficientCreditsText;
                case ApiKeyValidationErrorKind.ModelUnavailable:
                    return Resources.AIServiceModelUnavailableText;
                case ApiKeyValidationErrorKind.InvalidKey:
                    return Resources.AIServiceInvalidApiKeyText;
                case ApiKeyValidationErrorKind.RateLimit:
                    return Resources.AIServiceRateLimitErrorText;
                case ApiKeyValidationErrorKind.Server:
                    return Resources.AIServiceServerErrorText;
                default:
                    return Resources.AIServiceUnknownErrorText;
            }
        }

        public static string GetProviderApiMessage(Exception exception)
        {
            // Takes the first non-blank message, starting from the outer exception, already
            // trimmed and capped at 300 characters.
            string rawMessage = GetFirstProviderMessage(exception);
            if (string.IsNullOrWhiteSpace(rawMessage))
                return string.Empty;

            // When the text holds a JSON-style "message" field, only its value is kept. For
            // example, {"error":{"message":"Invalid model"}} gives "Invalid model".
            string extracted = TryExtractJsonErrorMessage(rawMessage);
            if (!string.IsNullOrWhiteSpace(extracted))
                return extracted;

            return rawMessage;
        }

        public static string CombineFriendlyAndApiMessage(string friendlyMessage, string providerApiMessage)
        {
            string friendly = friendlyMessage ?? string.Empty;
            if (string.IsNullOrWhiteSpace(providerApiMessage))
                return friendly;

            // The provider text is trimmed and wrapped in its own format first, then combined with
            // the friendly text by a second format.
            string apiResponse = string.Format(Resources.AIServiceProviderApiResponseFormat, providerApiMessage.Trim());
            return string.Format(Resources.AIServiceFriendlyAndApiMessageFormat, friendly, apiResponse);
        }

        /// <summary>
        /// The friendly text always comes from classification. The detail shows the provider
        /// message when there is one, and otherwise the flattened exception chain.
        /// </summary>
        public static void ApplyExceptionResult(ApiKeyViewModel apiKey, Exception exception)
        {
            string friendly = GetUserFriendlyErrorMessage(exception);
            string providerApiMessage = GetProviderApiMessage(exception);
            ApplyResult(
                apiKey,
                ApiKeyValidationStatus.Invalid,
                CombineFriendlyAndApiMessage(friendly, providerApiMessage),
                string.IsNullOrWhiteSpace(providerApiMessage)
                    ? GetExceptionDetail(exception)
                    : string.Format(Resources.AIServiceProviderApiResponseFormat, providerApiMessage));
        }

        public static bool ShouldRetryWithNextModel(Exception exception)
        {
            // Only ModelUnavailable returns true; every other kind, including Unknown, stops after
            // the first model.
            return ClassifyError(exception) == ApiKeyValidationErrorKind.ModelUnavailable;
        }

        /// <summary>
        /// Finds the key case-insensitively, then the next colon, then returns the characters
        /// between the next two double quotes after it. Escape sequences are not interpreted.
        /// </summary>
        private static string TryExtractJsonErrorMessage(string text)
        {
            int messageIndex = text.IndexOf("\"message\"", StringComparison.OrdinalIgnoreCase);
            if (messageIndex < 0)
                return null;

            int colonIndex = text.IndexOf(':', messageIndex + "\"message\"".Length);
            if (colonIndex < 0)
                return null;

            int firstQuote = text.IndexOf('"', colonIndex + 1);
            if (firstQuote < 0)
                return null;

            int secondQuote = text.IndexOf('"', firstQuote + 1);
            // An empty value such as "message":"" returns null, so the caller keeps the raw
            // message.
            if (secondQuote <= firstQuote + 1)
                return null;

            return text.Substring(firstQuote + 1, secondQuote - firstQuote - 1);
        }

        private static string GetFirstProviderMessage(Exception exception)
        {
            Exception current = exception;
            while (current != null)
            {
                if (!string.IsNullOrWhiteSpace(current.Message))
                {
                    string message = current.Message.Trim();
                    // For example, a 450-character message becomes its first 300 characters plus
                    // "...", 303 characters in all.
                    if (message.Length > 300)
                        return message.Substring(0, 300) + "...";
                    return message;
                }

                current = current.InnerException;
            }

            return string.Empty;
        }

        /// <summary>
        /// Case-insensitive; it stops at the first token found and returns false for an empty token
        /// list.
        /// </summary>
        private static bool ContainsAny(string text, params string[] tokens)
        {
            foreach (string token in tokens)
            {
                if (text.IndexOf(token, StringComparison.OrdinalIgnoreCase) >= 0)
                    return true;
            }

            return false;
        }
    }
}
