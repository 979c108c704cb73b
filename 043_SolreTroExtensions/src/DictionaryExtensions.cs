/*
 * Joins a dictionary into text with one "Key: Value" line per entry, in enumeration order; an
 * empty dictionary gives an empty string.
 */
using System.Collections.Generic;
using System.Text;

namespace SolreTro.Extensions;

public static class DictionaryExtensions
{
    public static string ToSingleString(this IReadOnlyDictionary<string, string> dictionary)
    {
        StringBuilder result = new StringBuilder();
        foreach (var keyValue in dictionary)
        {
            result.AppendLine($"{keyValue.Key}: {keyValue.Value}");
        }
        return result.ToString();
    }
}
