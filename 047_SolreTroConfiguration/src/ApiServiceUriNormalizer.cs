using System;

namespace SolreTro.Configuration
{
    /// <summary>
    /// Normalizes operator-typed strings into a canonical absolute API base URL.
    /// Accepted input forms:
    ///   "localhost"                 -> "https://localhost:7078"
    ///   "localhost:7078"            -> "https://localhost:7078"
    ///   "https://localhost:7078/"   -> "https://localhost:7078"
    ///   "http://x:80/"              -> "http://x:80"
    /// </summary>
    public static class ApiServiceUriNormalizer
    {
        public const int DefaultHttpsPort = 7078;

        /// <summary>
        /// Normalize an input string to a canonical absolute URI.
        /// Throws <see cref="ArgumentException"/> when the input is empty or whitespace.
        /// </summary>
        public static string Normalize(string input, int defaultHttpsPort = DefaultHttpsPort)
        {
            // An empty or whitespace input is the only case where TryNormalize returns false, so
            // this message covers every failure.
            if (!TryNormalize(input, out var normalized, defaultHttpsPort))
                throw new ArgumentException("Server address is required.", nameof(input));

            return normalized;
        }

        public static bool TryNormalize(string input, out string normalized, int defaultHttpsPort = DefaultHttpsPort)
        {
            // Set before any return so callers see null whenever the result is false.
            normalized = null;

            if (string.IsNullOrWhiteSpace(input))
                return false;

            var trimmed = input.Trim().TrimEnd('/');

            // Already absolute — keep scheme as-is, just strip a trailing '/'.
            if (trimmed.StartsWith("http:", StringComparison.OrdinalIgnoreCase) ||
                trimmed.StartsWith("https:", StringComparison.OrdinalIgnoreCase))
            {
                // The prefix check needs no "//", so "http:foo" is also passed through unchanged.
                normalized = trimmed;
                return true;
            }

            // "host:port" form — prepend https:// and keep the given port.
            var colonIndex = trimmed.IndexOf(':');
            if (colonIndex > 0 && colonIndex < trimmed.Length - 1 && trimmed.IndexOf("://", StringComparison.Ordinal) < 0)
            {
                normalized = "https://" + trimmed;
                return true;
            }

            // Bare host — use default scheme/port.
            normalized = $"https://{trimmed}:{defaultHttpsPort}";
            return true;
        }

        /// <summary>
        /// Short form for UI display: strips the scheme.
        /// <code>
        ///   "https://localhost:7078"   -> "localhost:7078"
        ///   "http://foo:8080"          -> "foo:8080"
        /// </code>
        /// </summary>
        public static string ToDisplayForm(string absoluteOrHost)
        {
            // Null and whitespace input are returned unchanged instead of throwing.
            if (string.IsNullOrWhiteSpace(absoluteOrHost))
                return absoluteOrHost;

            var s = absoluteOrHost.Trim().TrimEnd('/');

            // Only the "//" forms are stripped; "http:foo" is returned as it is.
            if (s.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
                s = s.Substring("https://".Length);
            else if (s.StartsWith("http://", StringComparison.OrdinalIgnoreCase))
                s = s.Substring("http://".Length);

            return s;
        }

        /// <summary>
        /// Normalize and store on the options instance only (does not touch any config file).
        /// Caller decides when/how to persist.
        /// </summary>
        public static string ApplyInMemory(ApiServiceOptions options, string input)
        {
            if (options == null) throw new ArgumentNullException(nameof(options));
            // Throws before options is touched, so a bad input leaves the old Uri in place.
            var normalized = Normalize(input);
            options.Uri = normalized;
            return normalized;
        }
    }
}
