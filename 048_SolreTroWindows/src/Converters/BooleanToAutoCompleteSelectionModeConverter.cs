/*
 * Maps a true boolean, or text that parses as true, to Append selection mode and back; anything
 * else gives None, or false on the way back.
 */
using System;
using System.Globalization;
using System.Windows.Data;

using Telerik.Windows.Controls.Primitives;



namespace SolreTro.Windows.Converters
{
	public class BooleanToAutoCompleteSelectionModeConverter : IValueConverter
	{
		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			// A boxed bool is used as is; any other value is parsed from its text, so null or
			// "abc" gives None.
			if (value is bool v && v || bool.TryParse(value?.ToString(), out v) && v)
			{
				return AutoCompleteSelectionMode.Append;
			}
			return AutoCompleteSelectionMode.None;
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			if (value is AutoCompleteSelectionMode mode)
			{
				if (mode == AutoCompleteSelectionMode.Append)
				{
					return true;
				}
			}
			return false;
		}
	}
}
