using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace SolreTro.Extensions;

public static class IEnumerableExtensions
{
    public static int Count(this IEnumerable instance)
    {
        if (instance == null)
            throw new ArgumentNullException("instance");

        // Can we cast to Array (includes multi-dimensional arrays)
        Array asArray = instance as Array;
        if (asArray != null)
        {
            return asArray.Length;
        }

        // Can we cast to ICollection (includes Lists)
        ICollection asCollection = instance as ICollection;
        if (asCollection != null)
        {
            return asCollection.Count;
        }

        // Lastly, iterate over the Enumerable and count the number of items in the set
        int result = 0;
        foreach (object item in instance)
        {
            result++;
        }
        return result;
    }

    /// <summary>
    /// Lazily yields every element of e and then value once at the end.
    /// </summary>
    public static IEnumerable<T> Concat<T>(this IEnumerable<T> e, T value)
    {
        foreach (T subE in e)
            yield return subE;

        yield return value;
    }

    /// <summary>
    /// This method builds a sequence of children given a single root node.
    /// </summary>
    /// <typeparam name="T">The type of the collection.</typeparam>
    /// <param name="collection">The collection to traverse.</param>
    /// <param name="selector">A function that selects the child nodes from a given node.</param>
    /// <returns>A sequence of nodes from a given tree.</returns>
    public static IEnumerable<T> Traverse<T>(this IEnumerable<T> collection, Func<T, IEnumerable<T>> selector)
    {
        // I'm using a stack instead of a queue because order doesn't matter.
        var processingStack = new Stack<T>();

        // iterate all of the inital values and push them onto the stack
        foreach (var item in collection)
        {
            // Roots are pushed in order, so the last root is yielded first; output is depth-first,
            // not in input order.
            processingStack.Push(item);
        }

        // as long as we have elements in our stack, we must still be doing work to do.
        while (processingStack.Count != 0)
        {
            // pull our next value off of the stack
            var current = processingStack.Pop();

            // return the current value
            yield return current;

            // iterate the selection of sources and push them onto the stack
            foreach (var item in selector(current))
            {
                // Cycles in the child graph are not detected and would yield forever.
                processingStack.Push(item);
            }
        }
    }

    /// <summary>
    /// Each full batch is a fresh array, so consumers can keep earlier batches. Example: 5 items,
    /// size 2 gives [1,2],[3,4],[5].
    /// </summary>
    public static IEnumerable<IEnumerable<T>> Batch<T>(this IEnumerable<T> source, int size)
    {
        T[] bucket = null;
        var count = 0;

        foreach (var item in source)
        {
            // A size of 0 or less throws once the first item arrives; an empty source yields
            // nothing.
            if (bucket == null)
                bucket = new T[size];

            bucket[count++] = item;

            if (count != size)
                continue;

            // Select wraps the array so callers can't cast the batch back and write into it.
            yield return bucket.Select(x => x);

            bucket = null;
            count = 0;
        }

        if (bucket != null && count > 0)
            yield return bucket.Take(count);
    }

    public static bool AreAllPropertyValuesEqual<T, TProperty>(this IEnumerable<T> collection, Func<T, TProperty> property)
    {
        // Enumerates the collection up to three times, so one-shot sequences will misbehave.
        if (!collection.Any())
        {
            return true;
        }

        var firstValue = property(collection.First());
        return collection.All(item => EqualityComparer<TProperty>.Default.Equals(firstValue, property(item)));
    }

    public static int IndexOf<T>(this IEnumerable<T> source, Func<T, bool> condition)
    {
        var index = -1;
        var found = false;
        var enumerator = source.GetEnumerator();
        // The found check stops the loop before another MoveNext, so index stays on the matching
        // item.
        while (enumerator.MoveNext() && found == false)
        {
            index++;
            found = condition(enumerator.Current);
        }
        if (found == false)
        {
            return -1;
        }
        return index;
    }
}
