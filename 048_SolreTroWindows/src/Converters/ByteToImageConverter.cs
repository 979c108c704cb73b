/*
 * Turns a byte array from a binding source into a WPF BitmapImage for one-way display. Convert
 * hands only non-empty byte arrays to the static decoding helper and returns a blank BitmapImage
 * otherwise, while ConvertBack always throws NotSupportedException.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Data;
using System.Windows.Media.Imaging;

namespace SolreTro.Windows.Converters
{
    public class ByteToImageConverter : INotifyPropertyChanged, IValueConverter
    {
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// A null array makes the MemoryStream constructor throw ArgumentNullException, so callers
        /// must check it first, as Convert does.
        /// </summary>
        public static BitmapImage ConvertByteArrayToBitmapImage(byte[]? imageByteArray)
        {
            BitmapImage imgSource = new BitmapImage();
            using (MemoryStream imageMemoryStream = new MemoryStream(imageByteArray))
            {
                imgSource.BeginInit();
                // OnLoad makes EndInit read the whole stream into memory, so the image stays
                // usable after the using block disposes the MemoryStream.
                imgSource.CacheOption = BitmapCacheOption.OnLoad;
                imgSource.StreamSource = imageMemoryStream;
                imgSource.EndInit();
            }
            return imgSource;
        }

        public object Convert(object? value, Type targetType, object parameter, CultureInfo culture)
        {
            BitmapImage imgSource = new BitmapImage();

            // A null, empty or non-byte-array source yields an empty, uninitialised BitmapImage instead of null.
            if (value is byte[] bytes && bytes.Length > 0)
            {
                // Only a non-empty byte array is decoded.
                imgSource = ConvertByteArrayToBitmapImage(bytes);
            }

            return imgSource;
        }

        public object ConvertBack(object? value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = "") =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
