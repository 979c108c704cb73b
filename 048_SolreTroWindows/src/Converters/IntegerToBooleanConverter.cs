using System;
using System.ComponentModel;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Data;

namespace SolreTro.Windows.Converters
{
    /// <summary>
    /// The purpose of this converter is to convert between an integer and a Boolean without tying the code to any
    /// specific property, enumeration, object, etc, beyond the type of the target property (<see cref="bool"/>).
    /// </summary>
    public class IntegerToBooleanConverter : INotifyPropertyChanged, IValueConverter
    {
        #region Properties

        /// <summary>
        /// Returns an integer to be used in the matching operation.
        /// </summary>
        /// <value>
        /// The integer to be used in the match operation.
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
        /// <ToggleButton ...>
        ///		<ToggleButton.Resources>
        ///			<IntegerToBooleanConverter x:Key="MatchConverter" MatchValue="{Binding Source={x:Static sizeModes:ImageSelectionSizeModes.Large}, Converter={x:Static converters:EnumerationConverter.Instance}}" />
        ///		</ToggleButton.Resources>
        ///		<ToggleButton.IsChecked>
        ///			<Binding Path="DataContext.ImageSize" RelativeSource="{RelativeSource AncestorType={x:Type Window}}" Converter="{StaticResource MatchConverter}" />
        ///		</ToggleButton.IsChecked>
        /// </ToggleButton>
        /// ]]>
        /// </code>
        /// </remarks>
        public long MatchValue
        {
            // MatchValue is a long so that it can hold any enumeration's underlying value.
            get { return matchValue; }
            set
            {
                matchValue = value;
                // The change is raised so that bindings on this converter instance can pick up the
                // new value.
                RaisePropertyChanged();
            }
        }

        /// <summary>
        /// Returns <c>true</c> if the result of the conversion should be inverted.
        /// </summary>
        /// <value>
        /// <c>true</c> if the result of the conversion should be inverted; otherwise, <c>false</c> (default).
        /// </value>
        public bool ShouldInvertResult
        {
            get { return shouldInvertResult; }
            // The change is raised here in the same way as for MatchValue.
            set
            {
                shouldInvertResult = value;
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
        /// Attempts to convert a given <paramref name="value" /> object into an <paramref name="targetType" />, and return
        /// an optional <paramref name="parameter" />.
        /// </summary>
        /// <param name="value">The source <see cref="object" /> that will be converted.</param>
        /// <param name="targetType">The <see cref="Type" /> that the converted value will take.</param>
        /// <param name="parameter">An optional parameter to be used in the converter (ignored).</param>
        /// <param name="culture">
        /// The culture to use in the translation, if required (ignored).
        /// </param>
        /// <returns>
        /// An optional parameter that will be fed to the part of the view attempting to resolve the value.
        /// </returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == DependencyProperty.UnsetValue)
            {
                // Return false for an unset value so that Blend and other design tools are not broken
                return false;
            }

            // Null counts as 0. Strings are parsed with the binding culture, and enumeration
            // values convert through their underlying integer.
            long intValue = System.Convert.ToInt64(value ?? 0, culture);

            // Inverting turns the equality test into inequality; it does not negate a separate
            // result.
            if (ShouldInvertResult)
            {
                // With inversion on, every value other than MatchValue gives true.
                return intValue != MatchValue;
            }
            // MatchValue defaults to 0, so a null or zero value matches when MatchValue is never
            // set.
            return intValue == MatchValue;
        }

        /// <summary>
        /// Because the scope of this converter is to easily match a value and return a corresponding <see cref="bool" />, the ConvertBack method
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

        #region Raising PropertyChanged event.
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
        private bool shouldInvertResult;
        #endregion
    }
}
