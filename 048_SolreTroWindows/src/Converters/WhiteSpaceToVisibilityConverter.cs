/*
 * Maps a value to one of two settable Visibility values, depending on whether its text form is
 * null, empty or whitespace. By default, blank text shows the element and other text collapses it,
 * the reverse of hiding when empty. Both settings raise PropertyChanged on every assignment.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Data;

namespace SolreTro.Windows.Converters
{
    public class WhiteSpaceToVisibilityConverter: INotifyPropertyChanged, IValueConverter
    {
        private Visibility visibilityWhenWhiteSpace = Visibility.Visible;
        private Visibility visibilityWhenNotWhiteSpace = Visibility.Collapsed;

        public event PropertyChangedEventHandler PropertyChanged;

        public Visibility VisibilityWhenWhiteSpace
        {
            get { return visibilityWhenWhiteSpace; }
            set
            {
                visibilityWhenWhiteSpace = value;

                RaisePropertyChanged("VisibilityWhenWhiteSpace");
            }
        }

        public Visibility VisibilityWhenNotWhiteSpace
        {
            get { return visibilityWhenNotWhiteSpace; }
            set
            {
                visibilityWhenNotWhiteSpace = value;

                RaisePropertyChanged("VisibilityWhenNotWhiteSpace");
            }
        }

        [SuppressMessage("Microsoft.Globalization", "CA1307:Specify StringComparison", Justification = "Should use the specified culture if available.")]
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The target type must be exactly Visibility; any other target, or an unset source,
            // gives Collapsed regardless of the settings.
            if ((targetType != typeof(Visibility)) || (value == DependencyProperty.UnsetValue))
            {
                return Visibility.Collapsed;
            }

            // The text comes from Convert.ToString with the binding's culture, so null becomes an
            // empty string and counts as whitespace. Example: "  " gives VisibilityWhenWhiteSpace,
            // while 0 gives "0" and so VisibilityWhenNotWhiteSpace.
            bool isWhiteSpace = string.IsNullOrWhiteSpace(System.Convert.ToString(value, culture));

            return isWhiteSpace ? VisibilityWhenWhiteSpace : VisibilityWhenNotWhiteSpace;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = "")
        {
            // CallerMemberName fills in the name only when it is omitted; the setters above pass
            // their names explicitly.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
