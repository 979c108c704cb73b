/*
 * Supplies document-wide base font defaults (typeface, size and color), falling back to values
 * from the resources class until a caller sets its own. Size and color are resolved lazily in
 * their getters: an unparsable size becomes 11, and an unparsable color becomes opaque black.
 */
using System.Windows.Media;
using SolreTro.OpenXml.Properties;

namespace SolreTro.OpenXml.Office.Word;

public class DocumentStyleDefinitionSettings
{
    private Color documentBaseFontColor;
    private bool documentBaseFontColorSet;
    public string DocumentBaseFont { get; set; } = Resources.FontDefault;

    /// <summary>
    /// -1 marks the size as unresolved, so assigning -1 later makes the next read derive it from
    /// the resource again.
    /// </summary>
    private double documentBaseFontSize = -1;
    public double DocumentBaseFontSize
    {
        get
        {
            if (documentBaseFontSize == -1)
            {
                // Parsed with the current culture, so a resource of "12" yields 12.0, while text
                // that does not parse falls back to 11.
                if (double.TryParse(Resources.FontSizeDefault, out double defaultFontSize))
                {
                    documentBaseFontSize = defaultFontSize;
                }
                else
                {
                    documentBaseFontSize = 11;
                }
            }
            return documentBaseFontSize;
        }
        set
        {
            documentBaseFontSize = value;
        }
    }

    /// <summary>
    /// Until a value is set, the resource is parsed on every read; once set, the set value is
    /// returned as is.
    /// </summary>
    public Color DocumentBaseFontColor
    {
        get
        {
            if (documentBaseFontColorSet)
            {
                return documentBaseFontColor;
            }
            // Exactly three comma-separated byte values are needed; for example, "255,0,0" gives
            // opaque red. Any other count returns the field untouched, which before any parse is
            // the default Color with zero alpha.
            string[] rgbcolors = Resources.FontColorDefault.Split(',');
            if (rgbcolors.Length == 3)
            {
                byte red = 0;
                byte green = 0;
                byte blue = 0;
                if (byte.TryParse(rgbcolors[0], out red) && byte.TryParse(rgbcolors[1], out green) && byte.TryParse(rgbcolors[2], out blue))
                {
                    documentBaseFontColor = Color.FromRgb(red, green, blue);
                    return documentBaseFontColor;
                }
                else
                {
                    documentBaseFontColor = Color.FromRgb(0, 0, 0);
                }
            }
            return documentBaseFontColor;
        }
        set
        {
            documentBaseFontColor = value;
            documentBaseFontColorSet = true;
        }
    }
}
