/*
 * Masks file paths for diagnostics output: when masking is on, the path is replaced by the
 * report's GUID or by a short SHA-256 hash, and only the original extension is kept.
 */
using System;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace CitationEditor.Utilities
{
    internal static class DiagnosticsMaskingUtility
    {
        internal static string MaskPath(string path, Guid? reportGuid, bool maskPaths)
        {
            if (!maskPaths || string.IsNullOrWhiteSpace(path))
            {
                return path ?? string.Empty;
            }

            string extension = Path.GetExtension(path) ?? string.Empty;
            // An empty GUID is treated like no GUID, so the path falls through to the hash.
            if (reportGuid.HasValue && reportGuid.Value != Guid.Empty)
            {
                return reportGuid.Value.ToString("N") + extension;
            }

            return ComputeStableHash(path) + extension;
        }

        private static string ComputeStableHash(string value)
        {
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }

            using (SHA256 sha = SHA256.Create())
            {
                // Upper-casing first makes paths that differ only in letter case hash to the same
                // value.
                byte[] bytes = Encoding.UTF8.GetBytes(value.ToUpperInvariant());
                byte[] hash = sha.ComputeHash(bytes);
                StringBuilder builder = new StringBuilder(24);
                // Only the first 12 hash bytes are kept, giving 24 hex characters, which matches
                // the builder's capacity.
                for (int i = 0; i < 12 && i < hash.Length; i++)
                {
                    builder.Append(hash[i].ToString("x2", CultureInfo.InvariantCulture));
                }

                return builder.ToString();
            }
        }
    }
}
