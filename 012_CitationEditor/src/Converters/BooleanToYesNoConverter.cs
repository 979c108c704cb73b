/*
 * Shows a bool as the localized Yes or No resource text and turns that text back into a bool; any
 * value that is not a bool shows as No.
 */
using System;
using System.Globalization;
using System.Windows.Data;

namespace CitationEditor.Converters
{
    public class BooleanToYesNoConverter : IValueConverter
    {
        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is bool booleanValue)
            {
                if (!booleanValue)
                {
                    return Properties.Resources.NoText;
                }
                else
                {
                    return Properties.Resources.YesText;
                }
            }            
            else
            {
                return Properties.Resources.NoText;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is string stringValue)
            {
                // The match ignores case, so "yes" and "YES" both give true; any other text gives
                // false, as does a value that is not a string.
                return stringValue.Equals(Properties.Resources.YesText, StringComparison.OrdinalIgnoreCase);
            }
            else
                return false;
        }

        #endregion
    }
}
