/*
 * Settings for item keys: prefix, suffix, digit count and starting number, plus temporary-key
 * variants and a lock flag. The ints default to 0 here, not to the DefaultItemKey constants.
 */
using System;

namespace SolreTro.Reporting.CitePackage.Model
{
    public class ItemKeySettingsRecord
    {
        public Guid Id { get; set; }

        public string? Prefix { get; set; }

        public string? Suffix { get; set; }

        public int NumberOfDigits { get; set; }

        public int StartingNumber { get; set; }

        public bool AllowTemporaryItemKey { get; set; }

        public bool IsLocked { get; set; }

        public string? TemporaryPrefix { get; set; }

        public string? TemporarySuffix { get; set; }
    }
}
