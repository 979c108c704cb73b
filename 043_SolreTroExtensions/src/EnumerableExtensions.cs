/*
 * Computes medians for each built-in numeric type and its nullable form, and adds list helpers for
 * duplicate-free adds, ordinal sorting, index search and neighbour lookup. Each median overload
 * sorts a copy of the input and averages the two middle elements when the count is even. Selector
 * overloads project the items first and then hand off to the matching typed overload. GetNext and
 * GetPrevious find the current item through the FindIndex helpers declared here.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolreTro.Extensions;

public static class EnumerableExtensions
{
    /// <summary>
    /// Throws InvalidOperationException on an empty sequence. For [5, 1, 9], the sorted array is
    /// [1, 5, 9] and the middle value 5 is returned.
    /// </summary>
    public static double Median(this IEnumerable<int> source)
    {
        if (source is null) throw new ArgumentNullException("source");
        int[] sortedArray = (from n in source orderby n select n).ToArray();
        if (sortedArray.Length == 0) throw new InvalidOperationException();
        if (sortedArray.Length % 2 == 0)
        {
            // An even count uses the two middle elements: [1, 3, 4, 8] gives indexes 1 and 2, so
            // (3 + 4) / 2.0 = 3.5. Dividing by 2.0 keeps the fractional part instead of truncating
            // to an integer.
            return (sortedArray[(sortedArray.Length / 2) - 1] + sortedArray[sortedArray.Length / 2]) / 2.0;
        }
        return sortedArray[sortedArray.Length / 2];
    }
    
    /// <summary>
    /// Nulls are dropped before sorting. If nothing is left, including when the input is empty,
    /// null is returned instead of throwing.
    /// </summary>
    public static double? Median(this IEnumerable<int?> source)
    {
        if (source is null) throw new ArgumentNullException("source");
        // Filtering, unwrapping and sorting happen in one query, so [null, 4, 2] yields [2, 4] and
        // a median of 3.
        int[] sortedArray = (from n in source where n.HasValue select n.Value into v orderby v select v).ToArray();
        if (sortedArray.Length == 0) return null;
        if (sortedArray.Length % 2 == 0)
        {
            return (sortedArray[(sortedArray.Length / 2) - 1] + sortedArray[sortedArray.Length / 2]) / 2.0;
        }
        return sortedArray[sortedArray.Length / 2];
    }
    
    public static double Median(this IEnumerable<long> source)
    {
        if (source is null) throw new ArgumentNullException("source");
        long[] sortedArray = (from n in source orderby n select n).ToArray();
        if (sortedArray.Length == 0) throw new InvalidOperationException();
        if (sortedArray.Length % 2 == 0)
        {
            return (sortedArray[(sortedArray.Length / 2) - 1] + sortedArray[sortedArray.Length / 2]) / 2.0;
        }
        return sortedArray[sortedArray.Length / 2];
    }
    
    public static double? Median(this IEnumerable<long?> source)
    {
        if (source is null) throw new ArgumentNullException("source");
        long[] sortedArray = (from n in source where n.HasValue select n.Value into v orderby v select v).ToArray();
        if (sortedArray.Length == 0) return null;
        if (sortedArray.Length % 2 == 0)
        {
            return (sortedArray[(sortedArray.Length / 2) - 1] + sortedArray[sortedArray.Length / 2]) / 2.0;
        }
        return sortedArray[sortedArray.Length / 2];
    }
    
    /// <summary>
    /// The float overloads divide by 2.0f, so the result stays float and is not widened to double.
    /// </summary>
    public static float Median(this IEnumerable<float> source)
    {
        if (source is null) throw new ArgumentNullException("source");
        float[] sortedArray = (from n in source orderby n select n).ToArray();
        if (sortedArray.Length == 0) throw new InvalidOperationException();
        if (sortedArray.Length % 2 == 0)
        {
            return (sortedArray[(sortedArray.Length / 2) - 1] + sortedArray[sortedArray.Length / 2]) / 2.0f;
        }
        return sortedArray[sortedArray.Length / 2];
    }
    
    public static float? Median(this IEnumerable<float?> source)
    {
        if (source is null) throw new ArgumentNullException("source");
        float[] sortedArray = (from n in source where n.HasValue select n.Value into v orderby v select v).ToArray();
        if (sortedArray.Length == 0) return null;
        if (sortedArray.Length % 2 == 0)
        {
            return (sortedArray[(sortedArray.Length / 2) - 1] + sortedArray[sortedArray.Length / 2]) / 2.0f;
        }
        return sortedArray[sortedArray.Length / 2];
    }
    
    public static double Median(this IEnumerable<double> source)
    {
        if (source is null) throw new ArgumentNullException("source");
        double[] sortedArray = (from n in source orderby n select n).ToArray();
        if (sortedArray.Length == 0) throw new InvalidOperationException();
        if (sortedArray.Length % 2 == 0)
        {
            return (sortedArray[(sortedArray.Length / 2) - 1] + sortedArray[sortedArray.Length / 2]) / 2.0;
        }
        return sortedArray[sortedArray.Length / 2];
    }
    
    public static double? Median(this IEnumerable<double?> source)
    {
        if (source is null) throw new ArgumentNullException("source");
        double[] sortedArray = (from n in source where n.HasValue select n.Value into v orderby v select v).ToArray();
        if (sortedArray.Length == 0) return null;
        if (sortedArray.Length % 2 == 0)
        {
            return (sortedArray[(sortedArray.Length / 2) - 1] + sortedArray[sortedArray.Length / 2]) / 2.0d;
        }
        return sortedArray[sortedArray.Length / 2];
    }
    
    /// <summary>
    /// Dividing by 2.0m keeps decimal arithmetic, so [1.1, 1.2] gives 1.15.
    /// </summary>
    public static decimal Median(this IEnumerable<decimal> source)
    {
        if (source is null) throw new ArgumentNullException("source");
        decimal[] sortedArray = (from n in source orderby n select n).ToArray();
        if (sortedArray.Length == 0) throw new InvalidOperationException();
        if (sortedArray.Length % 2 == 0)
        {
            return (sortedArray[(sortedArray.Length / 2) - 1] + sortedArray[sortedArray.Length / 2]) / 2.0m;
        }
        return sortedArray[sortedArray.Length / 2];
    }
    
    public static decimal? Median(this IEnumerable<decimal?> source)
    {
        if (source is null) throw new ArgumentNullException("source");
        decimal[] sortedArray = (from n in source where n.HasValue select n.Value into v orderby v select v).ToArray();
        if (sortedArray.Length == 0) return null;
        if (sortedArray.Length % 2 == 0)
        {
            return (sortedArray[(sortedArray.Length / 2) - 1] + sortedArray[sortedArray.Length / 2]) / 2.0m;
        }
        return sortedArray[sortedArray.Length / 2];
    }
    
    /// <summary>
    /// Each selector overload projects the items and lets overload resolution pick the typed Median
    /// by the projected type. Empty and null handling follows whichever typed overload is reached.
    /// </summary>
    public static double Median<TSource>(this IEnumerable<TSource> source, Func<TSource, int> selector)
    {
        return (from num in source select selector(num)).Median();
    }
    
    public static double? Median<TSource>(this IEnumerable<TSource> source, Func<TSource, int?> selector)
    {
        return (from num in source select selector(num)).Median();
    }
    
    public static double Median<TSource>(this IEnumerable<TSource> source, Func<TSource, long> selector)
    {
        return (from num in source select selector(num)).Median();
    }
    
    public static double? Median<TSource>(this IEnumerable<TSource> source, Func<TSource, long?> selector)
    {
        return (from num in source select selector(num)).Median();
    }

    public static float Median<TSource>(this IEnumerable<TSource> source, Func<TSource, float> selector)
    {
        return (from num in source select selector(num)).Median();
    }
    
    public static float? Median<TSource>(this IEnumerable<TSource> source, Func<TSource, float?> selector)
    {
        return (from num in source select selector(num)).Median();
    }
    
    public static double Median<TSource>(this IEnumerable<TSource> source, Func<TSource, double> selector)
    {
        return (from num in source select selector(num)).Median();
    }
    
    public static double? Median<TSource>(this IEnumerable<TSource> source, Func<TSource, double?> selector)
    {
        return (from num in source select selector(num)).Median();
    }

    public static decimal Median<TSource>(this IEnumerable<TSource> source, Func<TSource, decimal> selector)
    {
        return (from num in source select selector(num)).Median();
    }
    
    public static decimal? Median<TSource>(this IEnumerable<TSource> source, Func<TSource, decimal?> selector)
    {
        return (from num in source select selector(num)).Median();
    }

    /// <summary>
    /// Membership is decided by the collection's own Contains. On a duplicate, it returns false and
    /// leaves the collection unchanged.
    /// </summary>
    public static bool AddIfNotPresent<TSource>(this ICollection<TSource> sources, TSource item)
    {
        if (sources.Contains(item))
        {
            return false;
        }

        sources.Add(item);
        return true;
    }

    /// <summary>
    /// Each item is checked against the collection as it grows, so duplicates inside items are
    /// added only once: adding [2, 2, 3] to [1] gives [1, 2, 3].
    /// </summary>
    public static void AddRangeIfNotPresent<TSource>(this ICollection<TSource> sources, ICollection<TSource> items)
    {
        foreach (TSource value in items)
        {
            sources.AddIfNotPresent<TSource>(value);
        }
    }

    /// <summary>
    /// Ordinal comparison orders by UTF-16 code unit, so uppercase sorts before lowercase, e.g.
    /// "Zeta" before "alpha". A new list is returned and the input keeps its order.
    /// </summary>
    public static List<string> ASCIISort(this IList<string> lstString)
    {
        return lstString.OrderBy(s => s, StringComparer.Ordinal).ToList();
    }
    

    /// <summary>
    /// Searches from index 0.
    /// </summary>
    public static int FindIndex<T>(this IList<T> list, Predicate<T> match)
    {
        return list.FindIndex(0, match);
    }

    /// <summary>
    /// Scans forward from startIndex and returns the first matching index. It returns -1 if nothing
    /// matches or if startIndex is at or past the end.
    /// </summary>
    public static int FindIndex<T>(this IList<T> list, int startIndex, Predicate<T> match)
    {
        for (int index = startIndex; index < list.Count; ++index)
        {
            if (match(list[index]))
            {
                return index;
            }
        }

        return -1;
    }

    /// <summary>
    /// Walks the sequence once, counting positions, and compares with
    /// EqualityComparer&lt;T&gt;.Default, so null items and a null target compare without throwing.
    /// Returns -1 when the target is absent.
    /// </summary>
    public static int IndexOf<T>(this IEnumerable<T> instance, T target)
    {
        int index = 0;
        var equalityComparer = EqualityComparer<T>.Default;

        foreach (T item in instance)
        {
            if (equalityComparer.Equals(item, target))
            {
                return index;
            }

            index++;
        }

        return -1;
    }

    /// <summary>
    /// Only the first occurrence of current counts. For [a, b, c], b gives c, while c or a value
    /// not in the list gives default(T).
    /// </summary>
    public static T GetNext<T>(this IList<T> list, T current)
    {
        int match = list.FindIndex(item => item.Equals(current));
        // The second test catches the last element, which has no successor.
        if (match < 0 || match >= list.Count - 1)
            return default(T);
        else
        {
            return list[match + 1];
        }
    }

    /// <summary>
    /// Returns default(T) when current is missing (-1) or first (0). For [a, b, c], c gives b.
    /// </summary>
    public static T GetPrevious<T>(this IList<T> list, T current)
    {
        int match = list.FindIndex(item => item.Equals(current));
        if (match < 1)
            return default(T);
        else
        {
            return list[match - 1];
        }
    }
}
