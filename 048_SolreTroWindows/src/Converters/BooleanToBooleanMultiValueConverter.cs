/*
 * Combines all bound values into one boolean by AND, or by OR when the parameter is "or" in any
 * letter case; an unset value forces false under AND and is skipped under OR.
 */
using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;



namespace SolreTro.Windows.Converters
{
	public class BooleanToBooleanMultiValueConverter : IMultiValueConverter
	{
		public const string OrParameter = "OR";
		public const string AndParameter = "AND";

		public virtual object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			if (values is null)
			{
				return DependencyProperty.UnsetValue;
			}

			// Default
			bool isAnd = true;

			// Check for 'OR'
			if (parameter is string s && !string.IsNullOrWhiteSpace(s))
			{
				if (s.ToUpperInvariant() == OrParameter)
				{
					isAnd = false;
				}
			}

			// Starts from each mode's identity, so an empty array gives true for AND and false for
			// OR.
			bool result = isAnd ? true : false; 

			foreach (var value in values)
			{
				if (value == DependencyProperty.UnsetValue)
				{
					result = isAnd ? false : result;
				}
				else
				{
					// A null value counts as false, and text such as "yes" makes Convert.ToBoolean
					// throw.
					var currentValue = System.Convert.ToBoolean(value, culture);

					result = isAnd ? result & currentValue : result | currentValue;
				}
			}

			return result;
		}

		public virtual object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();
	}
}
