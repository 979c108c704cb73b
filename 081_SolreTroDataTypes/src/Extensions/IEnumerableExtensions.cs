/*
 * Compares two non-generic sequences as unordered collections of items. Items match by
 * object.Equals or, in the WithObjectKey variants, also by equal Guid keys that
 * TypeSystem.TryGetObjectKey yields for both items. The public methods only pick the matching mode
 * and pass to two private workers: CompareTo sorts items into added, removed and same, and
 * IsDifferentFrom reports whether any item lacks a match. Both use nested loops, so cost grows
 * with the product of the lengths, and each sequence is enumerated many times and must give the
 * same items on every pass.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace SolreTro.DataTypes.Extensions
{
    public static class IEnumerableExtensions
    {
        public static void CompareToWithObjectKey(
            this IEnumerable sourceEnumerable,
            IEnumerable targetEnumerable,
            out object[] addedItems,
            out object[] removedItems,
            out object[] sameItems)
        {
            CompareTo(sourceEnumerable, targetEnumerable, true, out addedItems, out removedItems, out sameItems);
        }

        public static bool IsDifferentFromWithObjectKey(
            this IEnumerable sourceEnumerable,
            IEnumerable targetEnumerable)
        {
            return IsDifferentFrom(sourceEnumerable, targetEnumerable, true);
        }

        public static void CompareTo(
            this IEnumerable sourceEnumerable,
            IEnumerable targetEnumerable,
            out object[] addedItems,
            out object[] removedItems,
            out object[] sameItems)
        {
            CompareTo(sourceEnumerable, targetEnumerable, false, out addedItems, out removedItems, out sameItems);
        }

        public static bool IsDifferentFrom(
            this IEnumerable sourceEnumerable,
            IEnumerable targetEnumerable)
        {
            return IsDifferentFrom(sourceEnumerable, targetEnumerable, false);
        }

        /// <summary>
        /// A null sequence is handled as having no items. A null source puts every target item in
        /// added, a null target puts every source item in removed, and two nulls give three empty
        /// arrays.
        /// </summary>
        private static void CompareTo(
            this IEnumerable sourceEnumerable,
            IEnumerable targetEnumerable,
            bool useObjectKey,
            out object[] addedItems,
            out object[] removedItems,
            out object[] sameItems)
        {
            IList<object> added = new List<object>();
            IList<object> removed = new List<object>();
            IList<object> same = new List<object>();

            if (sourceEnumerable == null && targetEnumerable != null)
            {
                foreach (var item in targetEnumerable)
                {
                    added.Add(item);
                }
            }
            else if (targetEnumerable == null && sourceEnumerable != null)
            {
                foreach (var item in sourceEnumerable)
                {
                    removed.Add(item);
                }
            }
            else if (targetEnumerable != null && sourceEnumerable != null)
            {
                // Matching is not one to one, so duplicates are not paired off; for example source
                // A, A against target A gives same A, A with nothing added or removed.
                foreach (var item in sourceEnumerable)
                {
                    bool isMatch = false;
                    foreach (var targetItem in targetEnumerable)
                    {
                        // With useObjectKey, items that are unequal by object.Equals still match
                        // when both yield keys and the keys are equal; an item without a key
                        // matches only by equality.
                        if (object.Equals(item, targetItem)
                            || (useObjectKey
                            && TypeSystem.TryGetObjectKey(item, out Guid key1)
                            && TypeSystem.TryGetObjectKey(targetItem, out Guid key2)
                            && key1 == key2))
                        {
                            isMatch = true;
                            // The source instance is recorded rather than the target it matched,
                            // which matters when items match only by key.
                            same.Add(item);
                            break;
                        }
                    }

                    if (!isMatch)
                    {
                        removed.Add(item);
                    }
                }

                // This pass only needs to find target items with no source match; matched pairs
                // were already recorded in same.
                foreach (var item in targetEnumerable)
                {
                    bool isMatch = false;
                    foreach (var sourceItem in sourceEnumerable)
                    {
                        if (object.Equals(sourceItem, item)
                            || (useObjectKey
                            && TypeSystem.TryGetObjectKey(sourceItem, out Guid key1)
                            && TypeSystem.TryGetObjectKey(item, out Guid key2)
                            && key1 == key2))
                        {
                            isMatch = true;
                            break;
                        }
                    }

                    if (!isMatch)
                    {
                        added.Add(item);
                    }
                }
            }

            addedItems = added.ToArray();
            removedItems = removed.ToArray();
            sameItems = same.ToArray();
        }

        /// <summary>
        /// Uses the same matching as CompareTo but returns true at the first unmatched item in
        /// either direction. Two null sequences are not different, while null against an empty
        /// sequence is.
        /// </summary>
        private static bool IsDifferentFrom(
            this IEnumerable sourceEnumerable,
            IEnumerable targetEnumerable,
            bool useObjectKey)
        {
            if (sourceEnumerable == null && targetEnumerable != null)
            {
                return true;
            }
            else if (targetEnumerable == null && sourceEnumerable != null)
            {
                return true;
            }
            else if (targetEnumerable != null && sourceEnumerable != null)
            {
                foreach (var item in sourceEnumerable)
                {
                    bool isMatch = false;
                    foreach (var targetItem in targetEnumerable)
                    {
                        if (object.Equals(item, targetItem)
                            || (useObjectKey
                            && TypeSystem.TryGetObjectKey(item, out Guid key1)
                            && TypeSystem.TryGetObjectKey(targetItem, out Guid key2)
                            && key1 == key2))
                        {
                            isMatch = true;
                            break;
                        }
                    }

                    if (!isMatch)
                    {
                        return true;
                    }
                }

                foreach (var item in targetEnumerable)
                {
                    bool isMatch = false;
                    foreach (var sourceItem in sourceEnumerable)
                    {
                        if (object.Equals(sourceItem, item)
                            || (useObjectKey
                            && TypeSystem.TryGetObjectKey(sourceItem, out Guid key1)
                            && TypeSystem.TryGetObjectKey(item, out Guid key2)
                            && key1 == key2))
                        {
                            isMatch = true;
                            break;
                        }
                    }

                    if (!isMatch)
                    {
                        return true;
                    }
                }
            }

            return false;
        }
    }
}
