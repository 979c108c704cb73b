namespace SolreTro.Documents.Pdf;

/// <summary>
/// Available Adobe PDF fonts
/// </summary>
public enum PdfFont
{
    /// <summary>
    /// CourierNew
    /// </summary>
    CourierNew,

    /// <summary>
    /// CourierNewItalic
    /// </summary>
    CourierNewItalic,

    /// <summary>
    /// CourierNewBold
    /// </summary>
    CourierNewBold,

    /// <summary>
    /// CourierNewBoldItalic
    /// </summary>
    CourierNewBoldItalic,

    /// <summary>
    /// Arial
    /// </summary>
    Arial,

    /// <summary>
    /// ArialItalic
    /// </summary>
    ArialItalic,

    /// <summary>
    /// ArialBold
    /// </summary>
    ArialBold,

    /// <summary>
    /// ArialBoldItalic
    /// </summary>
    ArialBoldItalic,

    /// <summary>
    /// TimesRoman
    /// </summary>
    TimesRoman,

    /// <summary>
    /// TimesRomanItalic
    /// </summary>
    TimesRomanItalic,

    /// <summary>
    /// TimesRomanBold
    /// </summary>
    TimesRomanBold,

    /// <summary>
    /// TimesRomanBoldItalic
    /// </summary>
    TimesRomanBoldItalic,

    /// <summary>
    /// Verdana
    /// </summary>
    Verdana,

    /// <summary>
    /// VerdanaItalic
    /// </summary>
    VerdanaItalic,

    /// <summary>
    /// VerdanaBold
    /// </summary>
    VerdanaBold,

    /// <summary>
    /// VerdanaBoldItalic
    /// </summary>
    VerdanaBoldItalic,

    /// <summary>
    /// Calibri
    /// </summary>
    Calibri,

    /// <summary>
    /// CalibriItalic
    /// </summary>
    CalibriItalic,

    /// <summary>
    /// CalibriBold
    /// </summary>
    CalibriBold,

    /// <summary>
    /// CalibriBoldItalic
    /// </summary>
    CalibriBoldItalic,

    /// <summary>
    /// Roboto
    /// </summary>
    Roboto,
}
