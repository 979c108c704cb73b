using System;
using System.Globalization;
using System.Windows.Data;

namespace SolreTro.Windows.Converters
{
    /// <summary>
    /// This value converter scales values provided for a <see cref="double"/> type property.
    /// </summary>
    public class DoubleScalingConverter : IValueConverter
    {
        #region Properties
        /// <summary>
        /// Gets or sets a value for scaling the <see cref="double"/> property up or down.
        /// </summary>
        /// <value>
        /// The property scaling factor.
        /// </value>
        public double ScaleSourceBy { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to round the converted value to a whole number.
        /// </summary>
        /// <value>
        /// <c>true</c> to round the converted value to a whole number; otherwise <c>false</c>.
        /// </value>
        public bool RoundToWholeNumber { get; set; }
        #endregion

        #region IValueConverter members
        /// <summary>
        /// Converts the <paramref name="value"/> based on the <see cref="ScaleSourceBy"/> and
        /// <see cref="RoundToWholeNumber"/> values.
        /// </summary>
        /// <param name="value">The source <see cref="object" /> of the property that is being scaled.</param>
        /// <param name="targetType">The <see cref="Type" /> of the property that is being scaled.</param>
        /// <param name="parameter">An optional parameter to be used in the converter (ignored).</param>
        /// <param name="culture">
        /// The culture to use in the converter, if required (ignored).
        /// </param>
        /// <returns>
        /// If <see cref="ScaleSourceBy" /> is 2 and the source value is 100, this method will return 200.
        /// </returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value must be convertible by System.Convert, so a null source becomes 0. For
            // example, 100 with a factor of 2 gives 200.
            double result = System.Convert.ToDouble(value) * ScaleSourceBy;

            // Math.Round uses banker's rounding by default, so 2.5 becomes 2 and 3.5 becomes 4.
            return RoundToWholeNumber ? Math.Round(result, 0) : result;
        }

        /// <summary>
        /// Converts a value using the reverse of what is done in the <see cref="Convert" /> method, based on the
        /// <see cref="ScaleSourceBy"/> property.
        /// </summary>
        /// <param name="value">The source <see cref="object" /> that will be converted.</param>
        /// <param name="targetType">The <see cref="Type" /> that the converted value will take.</param>
        /// <param name="parameter">An optional parameter to be used in the converter (ignored).</param>
        /// <param name="culture">
        /// The culture to use in the converter, if required (ignored).
        /// </param>
        /// <returns>
        /// If <see cref="ScaleSourceBy" /> is 2 and the source value is 100, this method will return 50.
        /// </returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            double source = System.Convert.ToDouble(value);
            // A factor of zero would divide by zero, so it maps every value back to 0 instead.
            double result = ScaleSourceBy != 0 ? source / ScaleSourceBy : 0;

            // With rounding on, the round trip can lose precision. For example, with a factor of
            // 3, 10 becomes 30 and then 10 again, but 11 becomes 3.67 and then 4.
            return RoundToWholeNumber ? Math.Round(result, 0) : result;
        }
        #endregion
    }
}
