/*
 * Sorts only the bank transaction type list, matched case-insensitively; other lists and null or
 * empty ones come back as the same instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using SolreTro.DataTypes;

namespace Obnonor.UIModule;

internal static class MetadataListSortUtility
{
    private const string BankTransactionTypeListName = "BankTransactionType";

    public static IList SortIfNeeded(string metadataListName, IList items)
    {
        if (items == null || items.Count == 0)
        {
            return items;
        }

        if (!string.Equals(metadataListName, BankTransactionTypeListName, StringComparison.OrdinalIgnoreCase))
        {
            return items;
        }

        // Returns a new List sorted by a culture-aware, case-insensitive key; OrderBy is stable,
        // so ties keep input order.
        return System.Linq.Enumerable.ToList(
            System.Linq.Enumerable.OrderBy(System.Linq.Enumerable.Cast<object>(items),
                GetSortKey,
                StringComparer.CurrentCultureIgnoreCase));
    }

    private static string GetSortKey(object item)
    {
        // Blank descriptions fall back to ToString; null items sort under an empty key.
        if (item is IMetadataItem metadataItem && !string.IsNullOrWhiteSpace(metadataItem.Description))
        {
            return metadataItem.Description;
        }

        return item?.ToString() ?? string.Empty;
    }
}
