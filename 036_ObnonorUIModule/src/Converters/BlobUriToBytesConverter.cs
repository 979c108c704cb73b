/*
 * A converter kept only so old bindings still resolve: Convert always yields null and ConvertBack
 * always throws, so bound targets receive no bytes.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace Obnonor.UIModule.Converters
{
    [Obsolete("Use AsyncCustomIcon attached properties with ICustomIconContentProvider instead.")]
    public class BlobUriToBytesConverter : IValueConverter
    {
        /// <summary>
        /// Returns null whatever the input, so a bound target simply shows nothing.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
            => throw new NotSupportedException();
    }
}
