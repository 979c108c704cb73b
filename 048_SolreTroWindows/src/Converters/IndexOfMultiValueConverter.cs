/*
 * Given an ItemsControl and one of its items, returns the item's position through its generated
 * container. Input it cannot resolve yields Binding.DoNothing, so the target keeps its current
 * value.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace SolreTro.Windows.Converters
{
    public class IndexOfMultiValueConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Input checks.
            if (values == null || values.Length != 2)
            {
                return Binding.DoNothing;
            }

            ItemsControl items = values[0] as ItemsControl;
            object item = values[1];

            // The result is null if the first value is not an ItemsControl, the item is absent, or
            // its container has not been generated yet.
            DependencyObject container = items?.ItemContainerGenerator?.ContainerFromItem(item);
            if (container == null)
            {
                return Binding.DoNothing;
            }

            return items.ItemContainerGenerator.IndexFromContainer(container);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            if (targetTypes == null)
            {
                return null;
            }
            // One DoNothing per target type leaves every source unchanged.
            return Array.ConvertAll<Type, object>(targetTypes, item => Binding.DoNothing);
        }
    }
}
