using System;
using System.Globalization;
using System.Windows;
using System.Windows.Data;




namespace SolreTro.Windows.Converters
{
	/// <summary>
	/// Toggles the visibility of the element depending on whether any object of a given type exists in its visual tree ancestors
	/// </summary>
	public class AncestorExistsVisibilityConverter : IMultiValueConverter
	{
		public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
		{
			// A non-element first value hides the target instead of throwing. An empty values
			// array throws here.
			if (values[0] is not DependencyObject sourceControl)
			{
				return Visibility.Collapsed;
			}

			// A parameter that is not a Type is passed to FindParent as null.
			Type parentType = parameter as Type;

			return sourceControl.FindParent(parentType) == null
				 ? Visibility.Collapsed
				 : Visibility.Visible;
		}

		public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture) => throw new NotSupportedException();
	}


}
