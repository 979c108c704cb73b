using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Data;

namespace SolreTro.Windows.Converters
{
    /// <summary>
    /// The purpose of this converter is to convert between an integer and a visibility without tying the code to any
    /// specific property, enumeration, object, etc, beyond the defined target property type (<see cref="Visibility"/>).
    /// </summary>
    public class IntegerToVisibilityConverter : INotifyPropertyChanged, IValueConverter
    {
        #region Properties
        /// <summary>
        /// Returns an integer to be used in the matching operation.
        /// </summary>
        /// <value>
        /// The Integer to be used in the match operation.
        /// </value>
        public long MatchValue
        {
            get { return matchValue; }
            set
            {
                matchValue = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Returns the visibility to use when the value matches.
        /// </summary>
        /// <value>
        /// The visibility returned when the value equals <see cref="MatchValue"/>.
        /// </value>
        /// <remarks>
        /// <para>
        /// This property is required for this component to work as expected.
        /// </para>
        /// <para>
        /// In practice, you would bind this property in the XAML for the object to an enumerated value, such as:
        /// </para>
        /// <code>
        /// <![CDATA[
        /// <local:MyObject ...>
        ///		<local:MyObject.Resources>
        ///			<IntegerToVisibilityConverter x:Key="MatchConverter" MatchValue="{Binding Source={x:Static global:MyEnumeration.EnumValue},
        ///					Converter={x:Static global:EnumerationConverter.Instance}}" />
        ///		</local:MyObject.Resources>
        ///		<local:MyObject.Visibility>
        ///			<Binding Path="EnumPropertyToMatch" RelativeSource="{RelativeSource AncestorType={x:Type Window}}" Converter="{StaticResource MatchConverter}" />
        ///		</local:MyObject.Visibility>
        /// </local:MyObject>
        /// ]]>
        /// </code>
        /// </remarks>
        public Visibility MatchingVisibility
        {
            get { return matchingVisibility; }
            set
            {
                matchingVisibility = value;
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Returns the visibility to use when the value does not match.
        /// </summary>
        /// <value>
        /// The visibility returned when the value differs from <see cref="MatchValue"/>.
        /// </value>
        public Visibility NotMatchingVisibility
        {
            get { return notMatchingVisibility; }
            set
            {
                notMatchingVisibility = value;
                RaisePropertyChanged();
            }
        }
        #endregion

        #region Public event(s)
        /// <summary>
        /// Event that is raised when a property changes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        #region IValueConverter interface implementation
        /// <summary>
        /// Attempts to convert a given <paramref name="value" /> object into a <paramref name="targetType" />, and return
        /// an optional <paramref name="parameter" />. This method is called when binding flows from binding source to
        /// binding target.
        /// </summary>
        /// <param name="value">The source <see cref="object" /> that will be converted.</param>
        /// <param name="targetType">The <see cref="Type" />, expected to be <see cref="Visibility" />, that the converted value will take.</param>
        /// <param name="parameter">An optional parameter to be used in the converter (ignored).</param>
        /// <param name="culture">
        /// The culture to use in the translation, if required (ignored).
        /// </param>
        /// <returns>
        /// An optional parameter that will be fed to the part of the view attempting to resolve the value.
        /// </returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any target type other than Visibility, and any unset value, collapses the element
            // regardless of the match settings.
            if (targetType != typeof(Visibility) || value == DependencyProperty.UnsetValue)
            {
                return Visibility.Collapsed;
            }

            // Null counts as 0. Strings are parsed with the binding culture, and enumeration
            // values convert through their underlying integer.
            long intValue = System.Convert.ToInt64(value ?? 0, culture);
            // With the defaults, a match is Visible and anything else is Collapsed.
            return (intValue == MatchValue) ? MatchingVisibility : NotMatchingVisibility;
        }

        /// <summary>
        /// Because the scope of this converter is to easily match a value and return a corresponding <see cref="Visibility" />, the ConvertBack method
        /// is unsupported. It therefore throws an <exception cref="NotSupportedException" />.
        /// </summary>
        /// <param name="value">The source <see cref="object" /> of the conversion.</param>
        /// <param name="targetType">The <see cref="Type" /> of the <see cref="object" />.</param>
        /// <param name="parameter">An optional parameter to be used in the converter (ignored).</param>
        /// <param name="culture">
        /// The culture to use in the translation, if required (ignored).
        /// </param>
        /// <returns>Does not return a value because of the <exception cref="NotSupportedException" />.</returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
        #endregion

        #region Raisng PropertyChanged event.
        /// <summary>
        /// Raises the event detailing which property has changed.
        /// </summary>
        /// <param name="propertyName">Name of the property (defaults to the calling method).</param>
        protected virtual void RaisePropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region Private fields
        private long matchValue;
        /// <summary>
        /// The defaults show the element only when the value equals MatchValue.
        /// </summary>
        private Visibility matchingVisibility = Visibility.Visible;
        /// <summary>
        /// Collapsed, rather than Hidden, removes a non-matching element from the layout.
        /// </summary>
        private Visibility notMatchingVisibility = Visibility.Collapsed;
        #endregion
    }
}
