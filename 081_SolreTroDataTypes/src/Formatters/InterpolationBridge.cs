/*
 * Formats an interpolated string with the invariant culture, so numbers and dates do not vary with
 * the current culture; a null argument throws ArgumentNullException.
 */
using System;
using System.Globalization;

namespace SolreTro.DataTypes.Formatters
{
    public static class InterpolationBridge
    {
        public static string Invariant(FormattableString formattableString)
        {
            if (formattableString is null)
            {
                throw new ArgumentNullException(nameof(formattableString));
            }

            return formattableString.ToString(CultureInfo.InvariantCulture);
        }
    }
}
