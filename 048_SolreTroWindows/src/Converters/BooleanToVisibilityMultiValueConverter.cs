using System;
using System.Windows;

namespace SolreTro.Windows.Converters
{
    /// <summary>
    /// Converts two <see cref="bool"/> values to the <see cref="Visibility"/> enumeration
    /// value by combining them using the AND boolean operation.
    /// </summary>
    public class BooleanToVisibilityMultiValueConverter : BooleanToBooleanMultiValueConverter
    {
        /// <summary>
        /// Converts a set of values that represent a pair of Boolean values to a single <see cref="Visibility"/>
        /// value.
        /// </summary>
        /// <param name="values">
        /// An object array of Boolean values.
        /// </param>
        /// <param name="targetType">
        /// the <see cref="Type" /> of output value, ignored
        /// </param>
        /// <param name="parameter">
        /// an optional conversion parameter, ignored
        /// </param>
        /// <param name="culture">
        /// an optional culture, ignored
        /// </param>
        /// <returns>
        /// <see cref="Visibility.Visible"/> if every Boolean value in the given input is <c>true</c>;
        /// <see cref="Visibility.Collapsed"/> otherwise.
        /// </returns>
        public override object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // The base class combines the inputs, and its result is unboxed as a Boolean here, so
            // it must always return a bool.
            bool convertedValue = (bool)base.Convert(values, targetType, parameter, culture);
            // Hidden is never produced; a false result always collapses the element so that it
            // takes no layout space.
            return convertedValue ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Converts a <see cref="Visibility"/> value to a set of corresponding <see cref="bool"/> values.
        /// </summary>
        /// <param name="value">
        /// The <see cref="Visibility"/> value.
        /// </param>
        /// <param name="targetTypes">
        /// One <see cref="bool"/> target type for each Boolean ouput value expected
        /// </param>
        /// <param name="parameter">
        /// an optional conversion parameter, ignored
        /// </param>
        /// <param name="culture">
        /// an optional culture, ignored
        /// </param>
        /// <returns>
        /// An object array consisting of the number of Boolean values specified by the number of <see cref="bool"/>
        /// elements included in the <paramref name="targetTypes"/> array. Each Boolean value in the array is
        /// always <c>true</c> when the <see cref="Visibility"/> value is <see cref="Visibility.Visible"/>.
        /// Otherwise, the <see cref="object"/> array holds only <see cref="DependencyProperty.UnsetValue"/>
        /// values when Visibility has a value of <see cref="Visibility.Collapsed"/> or 
        /// <see cref="Visibility.Hidden"/>.
        /// </returns>
        public override object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            // The back conversion is left entirely to the base class; this override only restates
            // it so the Visibility contract is documented here.
            return base.ConvertBack(value, targetTypes, parameter, culture);
        }
    }
}
