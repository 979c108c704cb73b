/*
 * Turns null into one Visibility and any other value into another, with both values settable and
 * change-notifying. By default, null gives Collapsed and non-null gives Visible, the default of
 * the enum. DependencyProperty.UnsetValue is treated like null. ConvertBack is not supported.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Windows;
using System.Windows.Data;

using SolreTro.Windows.ComponentModel;

namespace SolreTro.Windows.Converters
{
    public class NullToVisibilityConverter: NotifyPropertyChangedBase, IValueConverter
    {
        /// <summary>
        /// Left at the enum default, Visibility.Visible.
        /// </summary>
        private Visibility notNullVisibility;
        private Visibility nullVisibility = Visibility.Collapsed;

        public Visibility NullVisibility
        {
            get { return nullVisibility; }
            // Raises PropertyChanged on every assignment, even when the value is unchanged.
            set
            {
                nullVisibility = value;

                RaisePropertyChanged("NullVisibility");
            }
        }

        public Visibility NotNullVisibility
        {
            get { return notNullVisibility; }
            set
            {
                notNullVisibility = value;

                RaisePropertyChanged("NotNullVisibility");
            }
        }

        [SuppressMessage("ReSharper", "HeapView.BoxingAllocation", Justification = "False positive")]
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // An unset source gets the same result as null, so an unresolved binding hides the
            // element by default.
            if (value == DependencyProperty.UnsetValue)
            {
                return NullVisibility;
            }

            return value == null ? NullVisibility : NotNullVisibility;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
