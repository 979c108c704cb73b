/*
 * Joins match values into space-separated groups of tokenGroupSize. Matches a, b, c, d, e with
 * size 2 give "a b", "c d" and "e".
 */
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace SolreTro.Extensions;

public static class MatchCollectionExtensions
{
    public static List<string> GetMatchGroups(this MatchCollection matches, int tokenGroupSize)
    {
        var batchedGroup = matches.Select(m => m.Value).Batch(tokenGroupSize);
        var result = new List<string>();

        foreach (var range in batchedGroup)
        {
            result.Add(string.Join(" ", range));
        }

        return result;
    }
}
