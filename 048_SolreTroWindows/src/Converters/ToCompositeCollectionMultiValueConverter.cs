/*
 * Merges several bound values into one CompositeCollection for use as an ItemsSource. Collections
 * are wrapped so their items appear inline, and single values become single entries. ConvertBack
 * unwraps the entries again in the same order.
 */
using System.Collections;
using System;
using System.Globalization;
using System.Windows.Data;

namespace SolreTro.Windows.Converters
{
    public class ToCompositeCollectionMultiValueConverter: IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            CompositeCollection outputCollection = new CompositeCollection();

            foreach (object value in values)
            {
                // Strings are excluded because a string is IEnumerable and would otherwise be
                // split into its characters; null falls to the else branch and is added as one
                // entry.
                if (!(value is string) && value is IEnumerable enumerable)
                {
                    // A CollectionContainer makes the composite show the collection's items one by
                    // one, not the collection as a single item.
                    outputCollection.Add(new CollectionContainer { Collection = enumerable });
                }
                else
                {
                    // Example: values ("Header", a list of 1 and 2) give the entries "Header", 1,
                    // 2.
                    outputCollection.Add(value);
                }
            }

            return outputCollection;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            // The cast throws InvalidCastException if the target hands back anything other than a
            // CompositeCollection.
            CompositeCollection compositeCollection = (CompositeCollection)value;

            object[] result = new object[compositeCollection.Count];

            for (int i = 0; i < compositeCollection.Count; i++)
            {
                // Containers give back their original collection, so the earlier example returns
                // ("Header", the list).
                if (compositeCollection[i] is CollectionContainer container)
                {
                    result[i] = container.Collection;
                }
                else
                {
                    result[i] = compositeCollection[i];
                }
            }

            return result;
        }
    }
}
