// Stand-in for Telerik UI for WPF: the collection helper that adds a sequence of items to a collection.
using System.Collections.Generic;

namespace Telerik.Windows.Controls
{
    public static class CollectionExtensions
    {
        /// <summary>Adds each item of the sequence to the collection, in order.</summary>
        public static void AddRange<T>(this ICollection<T> collection, IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                collection.Add(item);
            }
        }
    }
}
