using System;
using System.Windows.Data;
using System.Linq.Expressions;

namespace SolreTro.Windows.Converters
{
    /// <summary>
    /// Converts a multi-value binding, where the first binding is the object under inspection, and the second is a string property,
    /// into the indirectly bound property. This is useful when you have a XAML element that needs to update because code-behind
    /// declared a new value to bind that data to, as long as the reference doesn't change beyond the property change.
    /// </summary>
    /// <example>
    /// This converter can be used to create a binding where the String binding is based on the value of another String,
    /// in this case, the ResourceName property of the DataContext, and to make sure that the binding is updated when the DataContext
    /// object is updated, bind the Source to the DataContext as well:
    /// <Do a code block>
    /// <TextBlock>
    ///    <TextBlock.Text>
    ///        <MultiBinding Converter="{StaticResource IndirectBindingConverter}">
    ///            <Binding Path="DataContext"	/>
    ///            <Binding Path="DataContext.ResourceName" />
    ///        </MultiBinding>
    ///    </TextBlock.Text>
    /// </TextBlock>
    /// </Do>
    /// </example>
    public class IndirectBindingConverter : IMultiValueConverter
    {
        /// <summary>
        /// The compiled getter is built on first use and reused while the inspected type and
        /// property name stay the same.
        /// </summary>
        private Func<object, object> getExpression;

        private Type? getExpressionType;

        private string? getExpressionPropertyName;

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Input checks.
            if (values == null)
            {
                return null;
            }

            if (values.Length != 0 && values.Length != 2)
            {
                // Any count other than two returns the first value unchanged.
                return values[0];
            }

            string? indirectPropertyName = values[1] as string;

            if (string.IsNullOrWhiteSpace(indirectPropertyName))
            {
                // Without a property name, the inspected object itself is the result.
                return values[0];
            }

            // Get an expression to evaluate the desired property
            if (getExpression == null || getExpressionType != values[0].GetType() || getExpressionPropertyName != indirectPropertyName)
            {
                // This builds obj => (object)((T)obj).Name, where T is the runtime type of the
                // first value.
                ParameterExpression parameters = Expression.Parameter(typeof(object), "type");
                System.Linq.Expressions.MemberExpression getProperty = Expression.Property(Expression.Convert(parameters, values[0].GetType()), indirectPropertyName);
                getExpression = Expression.Lambda<Func<object, object>>(Expression.Convert(getProperty, typeof(object)), parameters).Compile();
                getExpressionType = values[0].GetType();
                getExpressionPropertyName = indirectPropertyName;
            }

            // The getter matches the current value's type and property name.
            return getExpression(values[0]);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
