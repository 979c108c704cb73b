/*
 * Decides an element's visibility from a two-value multibinding: a UISequenceType and a bool that
 * allows an override. On always shows the element and None always hides it. Override shows it only
 * when the bool is true. Bad input gives Collapsed, except all-null input, which gives UnsetValue.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Data;

using SolreTro.Annotations.Attributes;

namespace SolreTro.Windows.Converters
{
    public class UISequenceTypeToVisibilityConverter: IMultiValueConverter
    {
        [SuppressMessage("Microsoft.Globalization", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "Not needed")]
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // A null array, an empty array (All is true on no elements) or all-null values return
            // UnsetValue, so the binding uses its fallback, typically while the sources are still
            // unresolved.
            if (values == null || values.All(item => item == null))
            {
                return DependencyProperty.UnsetValue;
            }

            // Exactly two values are expected: the sequence type first and the bool second.
            if (values.Length != 2)
            {
                return Visibility.Collapsed;
            }

            if (!(values[0] is UISequenceType) || !(values[1] is bool))
            {
                return Visibility.Collapsed;
            }

            UISequenceType sequenceType = (UISequenceType)values[0];

            if (sequenceType == UISequenceType.None)
            {
                return Visibility.Collapsed;
            }

            if (sequenceType == UISequenceType.On)
            {
                return Visibility.Visible;
            }

            // The bool matters only for Override; any enum value other than None, On or Override
            // ends up Collapsed.
            bool allowOverrideByDataContextProperty = (bool)values[1];

            if ((sequenceType == UISequenceType.Override) && allowOverrideByDataContextProperty)
            {
                return Visibility.Visible;
            }

            return Visibility.Collapsed;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
