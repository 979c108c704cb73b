using System.Drawing;
using System.Globalization;

namespace SolreTro.Extensions;

public static class ColorExtensions
{
    /// <summary>
    /// The colour as six uppercase hex digits, red, green and blue, without a leading '#', as
    /// Open XML colour values are written; the alpha is not part of it.
    /// </summary>
    public static string ToHexStringNoHash(this Color color)
    {
        return color.R.ToString("X2", CultureInfo.InvariantCulture)
            + color.G.ToString("X2", CultureInfo.InvariantCulture)
            + color.B.ToString("X2", CultureInfo.InvariantCulture);
    }
}
