using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;

using SolreTro.Windows.ViewModels;

namespace SolreTro.Windows.Converters
{
    public partial class ObjectToWrappedViewModelConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The reverse of ConvertBack: a sequence gives a new list with one wrapper per item in
            // the same order, any other object a single wrapper, and null gives null.
            if (value == null)
            {
                return null;
            }

            if (value is IEnumerable objects && value is not string)
            {
                IList<WrappedViewModel> result = new List<WrappedViewModel>();

                foreach (object item in objects)
                {
                    result.Add(new WrappedViewModel { WrappedObject = item });
                }

                return result;
            }

            return new WrappedViewModel { WrappedObject = value };
        }
    }
}
