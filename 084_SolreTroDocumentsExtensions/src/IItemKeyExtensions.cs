using System;
using SolreTro.Documents.Extensions.Properties;

namespace SolreTro.Documents.Extensions
{
    public static class IItemKeyExtensions
    {
        /// <summary>
        /// Gets the formatted Item Key for an Item Key utilizing the Item Key Settings
        /// </summary>
        public static string GetFormattedItemKey(this IItemKey itemKey)
        {
            if (itemKey.ItemKeySettings == null)
            {
                throw new ArgumentNullException(nameof(itemKey.ItemKeySettings), Resources.ItemKeySettingsIsRequired);
            }
            
            var settings = itemKey.ItemKeySettings;
            var numberOfDigits = settings?.NumberOfDigits ?? 0;
            // D pads only up to the width and never truncates: with 3 digits, serial 12345 stays
            // "12345". A width of 0 gives no padding.
            return string.Format($"{{0}}{{1:D{numberOfDigits}}}{{2}}", settings?.Prefix, itemKey.SerialNumber, settings?.Suffix);
        }
    }
}
