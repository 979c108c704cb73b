       /*
        * Binding converter that shows a DateTimeOffset in the culture's short date and time ("g")
        * format, and shows an empty string for the default value or any non-DateTimeOffset input.
        */
       using System;
 using System.Globalization;
 using System.Windows.Data;

 namespace SolreTro.Windows.Controls
 {
     public class DefaultDateTimeOffsetToBlankConverter : IValueConverter
     {
         public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
         {
             if (value is DateTimeOffset)
             {
                 var dto = (DateTimeOffset)value;
                 if (dto != default(DateTimeOffset))
                     return dto.ToString("g", culture);

             }
             return string.Empty;
         }

         public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
         {
             // Edits never flow back to the source.
             return Binding.DoNothing;
         }
     }
 }
