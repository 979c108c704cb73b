/*
 * Unwraps WrappedViewModel instances back to the objects they wrap, either a single one or a
 * sequence.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Data;

using SolreTro.Windows.ViewModels;

namespace SolreTro.Windows.Converters
{
    public partial class ObjectToWrappedViewModelConverter: IValueConverter
    {
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is WrappedViewModel model)
            {
                return model.WrappedObject;
            }

            // A sequence of wrappers becomes a new List<object> in the same order; an empty
            // sequence gives an empty list.
            if (value is IEnumerable<WrappedViewModel> models)
            {
                IList<object> result = new List<object>();

                foreach (WrappedViewModel wrappedViewModel in models)
                {
                    result.Add(wrappedViewModel.WrappedObject);
                }

                return result;
            }

            // Any other value, including null, converts back to null.
            return null;
        }
    }
}
