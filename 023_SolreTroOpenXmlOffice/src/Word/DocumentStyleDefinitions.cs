/*
 * Builds the styles part of a Word document with the Open XML SDK.
 * GenerateDocumentStyleDefinitions stores the base font name and size from the settings in static
 * fields, creates an instance, and fills its Styles element in a fixed order: document defaults
 * first, then the built-in and custom styles, then nine numbered title styles. Each fixed style
 * comes from a private factory that builds a Style element by appending child elements. The titles
 * are first described as DefinedStyle objects and then turned into Style elements by SetStyle, the
 * same converter AddStyleToDefinitions uses for caller-supplied styles. The font name, font size
 * and parent WordDocBase are static and shared by every instance, so the latest generation call
 * and constructor decide what later factory calls read.
 */
using System.Collections.Generic;

using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Wordprocessing;

namespace SolreTro.OpenXml.Office.Word;

/// <summary>
/// Each instance owns one Styles element. The public constants are the StyleId values that the
/// matching factories write, so they are the ids to use when referring to these styles.
/// </summary>
public class DocumentStyleDefinitions
{
    /// <summary>
    /// Written as the caption style's StyleId. The display name set in StyleCaption is the
    /// lowercase "caption", so id and name differ in case.
    /// </summary>
    public const string Caption = "Caption";

    /// <summary>
    /// StyleHyperlink uses this value as both the StyleId and the StyleName of the hyperlink
    /// character style.
    /// </summary>
    public const string Hyperlink = "Hyperlink";

    /// <summary>
    /// Id of the default paragraph style. Most paragraph styles here, including all nine titles,
    /// name it as BasedOn, and several name it as NextParagraphStyle.
    /// </summary>
    public const string Normal = "Normal";

    /// <summary>
    /// The nine title ids. SetStyle writes each one as both StyleId and StyleName, and titles 1 to
    /// 9 carry outline levels 0 to 8.
    /// </summary>
    public const string TitleStyle1 = "Title1";

    public const string TitleStyle2 = "Title2";

    public const string TitleStyle3 = "Title3";

    public const string TitleStyle4 = "Title4";

    public const string TitleStyle5 = "Title5";

    public const string TitleStyle6 = "Title6";

    public const string TitleStyle7 = "Title7";

    public const string TitleStyle8 = "Title8";

    public const string TitleStyle9 = "Title9";

    /// <summary>
    /// Id of the default character style. Every character style built here except the default one
    /// names this id as its BasedOn.
    /// </summary>
    private const string DefaltParagraphFont = "DefaultParagraphFont";

    /// <summary>
    /// Six hex digits in RRGGBB order with no "#". GetColorBlue adds the "#" and an alpha byte
    /// before converting it.
    /// </summary>
    private const string ColorBlue = "0000FF";

    /// <summary>
    /// The font name written explicitly into the "paragraph" style and the title styles. It starts
    /// from a resource value, and every GenerateDocumentStyleDefinitions call overwrites it for all
    /// instances.
    /// </summary>
    private static string useFont = Properties.Resources.FontDefault;

    /// <summary>
    /// Base size in points, 11 until settings replace it. The title descriptions derive their sizes
    /// from it, and GetDefaultFontSize doubles it into half-points.
    /// </summary>
    private static double defaultFontSize = 11;

    /// <summary>
    /// The auto-property initializer runs at construction, so this keeps the font name of that
    /// moment even if a later generation call changes useFont.
    /// </summary>
    public string FontName { get; } = useFont;

    /// <summary>
    /// Like FontName, this is a snapshot of the static base size taken when the instance was
    /// created.
    /// </summary>
    public double FontSize { get; } = defaultFontSize;

    /// <summary>
    /// Besides creating an empty Styles element, the constructor replaces the static
    /// ParentWordDocBase. The most recently built instance therefore decides whose Rsid the
    /// caption, hyperlink, TOC heading and table of figures factories copy.
    /// </summary>
    public DocumentStyleDefinitions(WordDocBase wordDocBase)
    {
        this.Styles = new DocumentFormat.OpenXml.Wordprocessing.Styles();
        ParentWordDocBase = wordDocBase;
    }

    /// <summary>
    /// Static, so all instances share it. It stays null until the first constructor call. After
    /// that, the factories that write an Rsid element read from it.
    /// </summary>
    internal static WordDocBase ParentWordDocBase { get; private set; }

    /// <summary>
    /// Root element of the styles part that all generated and added styles are appended to. The
    /// private setter lets GenerateDocumentStyleDefinitions assign it in an object initializer.
    /// </summary>
    internal DocumentFormat.OpenXml.Wordprocessing.Styles Styles { get; private set; }

    /// <summary>
    /// Open XML font sizes are in half-points, so the 11-point default becomes "22". The value is
    /// recomputed on each read, and the invariant culture keeps the digits free of locale
    /// formatting.
    /// </summary>
    private static StringValue GetDefaultFontSize => ((defaultFontSize * 2).ToString(System.Globalization.CultureInfo.InvariantCulture));

    /// <summary>
    /// Generates the default style definition.
    /// </summary>
    /// <param name="wordDocBase">The word document base.</param>
    /// <remarks>Equivalent to <see cref="GenerateDocumentStyleDefinitions(WordDocBase, DocumentStyleDefinitionSettings)"/></remarks>
    /// <returns>DocumentStyleDefinitions.</returns>
    public static DocumentStyleDefinitions GenerateDefaultStyleDefinition(WordDocBase wordDocBase) => GenerateDocumentStyleDefinitions(wordDocBase, new DocumentStyleDefinitionSettings());

    /// <summary>
    /// Generates the default style definition.
    /// </summary>
    /// <param name="wordDocBase">The word document base.</param>
    /// <param name="documentStyleDefinitionSettings">The document style definition settings.</param>
    /// <returns>DocumentStyleDefinitions.</returns>
    public static DocumentStyleDefinitions GenerateDocumentStyleDefinitions(WordDocBase wordDocBase, DocumentStyleDefinitionSettings documentStyleDefinitionSettings)
    {
        // A null settings object returns null without creating an instance, and leaves the static
        // font name and size as they were.
        if (documentStyleDefinitionSettings == null)
        {
            return null;
        }

        // These static writes come before the constructor, so the new instance's FontName and
        // FontSize and every factory called below see the requested font. They also change what
        // later GetTOCStyles calls return.
        useFont = documentStyleDefinitionSettings.DocumentBaseFont;
        defaultFontSize = documentStyleDefinitionSettings.DocumentBaseFontSize;

        // The constructor has already created a Styles element and set ParentWordDocBase. The
        // initializer then assigns another new Styles, so the returned instance starts from an
        // empty element.
        DocumentStyleDefinitions style = new DocumentStyleDefinitions(wordDocBase)
        {
            Styles = new DocumentFormat.OpenXml.Wordprocessing.Styles(),
        };

        // Document defaults hold the run and paragraph properties that apply wherever no style
        // sets a value. They are assembled from the inside out and attached to Styles below.
        DocumentFormat.OpenXml.Wordprocessing.DocDefaults documentDefaults = new DocumentFormat.OpenXml.Wordprocessing.DocDefaults();
        DocumentFormat.OpenXml.Wordprocessing.RunPropertiesDefault runPropertiesDefault = new DocumentFormat.OpenXml.Wordprocessing.RunPropertiesDefault();
        DocumentFormat.OpenXml.Wordprocessing.RunPropertiesBaseStyle run_Properties_BaseStyle = new DocumentFormat.OpenXml.Wordprocessing.RunPropertiesBaseStyle();
        // The default run font refers to the theme's minor fonts, not to useFont. Only styles that
        // set RunFonts explicitly, such as "paragraph" and the titles, show the configured font
        // name.
        DocumentFormat.OpenXml.Wordprocessing.RunFonts runFonts2 = new DocumentFormat.OpenXml.Wordprocessing.RunFonts() { AsciiTheme = DocumentFormat.OpenXml.Wordprocessing.ThemeFontValues.MinorHighAnsi, HighAnsiTheme = DocumentFormat.OpenXml.Wordprocessing.ThemeFontValues.MinorHighAnsi, EastAsiaTheme = DocumentFormat.OpenXml.Wordprocessing.ThemeFontValues.MinorHighAnsi, ComplexScriptTheme = DocumentFormat.OpenXml.Wordprocessing.ThemeFontValues.MinorBidi };
        // The regular size and the complex-script size both take the configured base size in
        // half-points. For example, an 11-point base gives "22" for each.
        DocumentFormat.OpenXml.Wordprocessing.FontSize fontSize5 = new DocumentFormat.OpenXml.Wordprocessing.FontSize() { Val = GetDefaultFontSize };
        DocumentFormat.OpenXml.Wordprocessing.FontSizeComplexScript fontSizeComplexScript5 = new DocumentFormat.OpenXml.Wordprocessing.FontSizeComplexScript() { Val = GetDefaultFontSize };
        // Sets the default language tags for Latin, East Asian and bidirectional text.
        DocumentFormat.OpenXml.Wordprocessing.Languages lang5 = new DocumentFormat.OpenXml.Wordprocessing.Languages() { Val = "en-US", EastAsia = "en-US", Bidi = "ar-SA" };

        run_Properties_BaseStyle.Append(new OpenXmlElement[] { runFonts2 });
        run_Properties_BaseStyle.Append(new OpenXmlElement[] { fontSize5 });
        run_Properties_BaseStyle.Append(new OpenXmlElement[] { fontSizeComplexScript5 });
        run_Properties_BaseStyle.Append(new OpenXmlElement[] { lang5 });

        runPropertiesDefault.Append(new OpenXmlElement[] { run_Properties_BaseStyle });

        DocumentFormat.OpenXml.Wordprocessing.ParagraphPropertiesDefault paragraphPropertiesDefault = new DocumentFormat.OpenXml.Wordprocessing.ParagraphPropertiesDefault();
        DocumentFormat.OpenXml.Wordprocessing.ParagraphPropertiesBaseStyle paragraphPropertiesBaseStyle = new DocumentFormat.OpenXml.Wordprocessing.ParagraphPropertiesBaseStyle();
        // After is in twentieths of a point, and with the Auto rule Line is in 240ths of a line.
        // So 160 gives 8 points after each paragraph, and 259 gives about 1.08 lines.
        DocumentFormat.OpenXml.Wordprocessing.SpacingBetweenLines spacingBetweenLines = new DocumentFormat.OpenXml.Wordprocessing.SpacingBetweenLines() { After = "160", Line = "259", LineRule = DocumentFormat.OpenXml.Wordprocessing.LineSpacingRuleValues.Auto };

        paragraphPropertiesBaseStyle.Append(new OpenXmlElement[] { spacingBetweenLines });

        paragraphPropertiesDefault.Append(new OpenXmlElement[] { paragraphPropertiesBaseStyle });

        // Run defaults are appended before paragraph defaults, the child order the docDefaults
        // schema lists.
        documentDefaults.Append(new OpenXmlElement[] { runPropertiesDefault });
        documentDefaults.Append(new OpenXmlElement[] { paragraphPropertiesDefault });

        // The schema requires DocDefaults to come before any style element inside Styles, so it is
        // appended first.
        style.Styles.Append(new OpenXmlElement[] { documentDefaults });

        // Normal is flagged Default and is the BasedOn parent of most paragraph styles that
        // follow. Because BasedOn refers to ids, the append order of the styles after DocDefaults
        // is not what links them.
        style.Styles.Append(new OpenXmlElement[] { StyleNormal() });

        style.Styles.Append(new OpenXmlElement[] { StyleDefaultParagraphFont() });

        style.Styles.Append(new OpenXmlElement[] { StyleTableNormal() });

        style.Styles.Append(new OpenXmlElement[] { StyleNoList() });

        style.Styles.Append(new OpenXmlElement[] { StyleHeader() });

        style.Styles.Append(new OpenXmlElement[] { StyleHeaderChar() });

        style.Styles.Append(new OpenXmlElement[] { StyleFooter() });

        style.Styles.Append(new OpenXmlElement[] { StyleFooterChar() });

        style.Styles.Append(new OpenXmlElement[] { StyleListParagraph() });

        style.Styles.Append(new OpenXmlElement[] { Stylenormaltextrun() });

        style.Styles.Append(new OpenXmlElement[] { Styleparagraph() });

        style.Styles.Append(new OpenXmlElement[] { Stylespellingerror() });

        style.Styles.Append(new OpenXmlElement[] { StylePlaceholderText() });

        // Each title goes through its DefinedStyle description and SetStyle, so it picks up the
        // useFont and defaultFontSize values stored at the top of this method.
        style.Styles.Append(new OpenXmlElement[] { StyleTitle1() });
        style.Styles.Append(new OpenXmlElement[] { StyleTitle2() });
        style.Styles.Append(new OpenXmlElement[] { StyleTitle3() });
        style.Styles.Append(new OpenXmlElement[] { StyleTitle4() });
        style.Styles.Append(new OpenXmlElement[] { StyleTitle5() });
        style.Styles.Append(new OpenXmlElement[] { StyleTitle6() });
        style.Styles.Append(new OpenXmlElement[] { StyleTitle7() });
        style.Styles.Append(new OpenXmlElement[] { StyleTitle8() });
        style.Styles.Append(new OpenXmlElement[] { StyleTitle9() });

        // The TOC heading factory, like the caption, hyperlink and table of figures factories
        // after it, reads ParentWordDocBase. That works here because the constructor above has set
        // it.
        style.Styles.Append(new OpenXmlElement[] { StyleTOCHeading() });

        style.Styles.Append(new OpenXmlElement[] { StyleCaption() });

        style.Styles.Append(new OpenXmlElement[] { StyleHyperlink() });

        style.Styles.Append(new OpenXmlElement[] { StyleTableofFigures() });

        // The instance holds one docDefaults element and the complete series of styles. Callers
        // can extend it with AddStyleToDefinitions.
        return style;
    }

    /// <summary>
    /// Adds the style to the document style definitions
    /// </summary>
    /// <param name="definedStyle">The defined style.</param>
    public void AddStyleToDefinitions(DefinedStyle definedStyle)
    {
        // SetStyle turns the description into a custom paragraph style. No check is made for an
        // existing style with the same id, so adding the same name twice appends two elements.
        var style = SetStyle(definedStyle);
        this.Styles.Append(new OpenXmlElement[] { style });
    }

    /// <summary>
    /// Gets the set of Table Of Contents Styles
    /// </summary>
    /// <returns>ICollection&lt;DefinedStyle&gt;.</returns>
    public static ICollection<DefinedStyle> GetTOCStyles()
    {
        // Builds fresh descriptions on every call from the current static font name and size. The
        // list order follows outline levels 0 to 8.
        var styles = new List<DefinedStyle>();
        styles.Add(DefinedStyleTitle1());
        styles.Add(DefinedStyleTitle2());
        styles.Add(DefinedStyleTitle3());
        styles.Add(DefinedStyleTitle4());
        styles.Add(DefinedStyleTitle5());
        styles.Add(DefinedStyleTitle6());
        styles.Add(DefinedStyleTitle7());
        styles.Add(DefinedStyleTitle8());
        styles.Add(DefinedStyleTitle9());

        return styles;
    }

    /// <summary>
    /// Semi-hidden character style with UI priority 99. Its only formatting is the fixed 808080
    /// text color; everything else comes from DefaultParagraphFont.
    /// </summary>
    private static DocumentFormat.OpenXml.Wordprocessing.Style StylePlaceholderText()
    {
        DocumentFormat.OpenXml.Wordprocessing.Style style42 = new DocumentFormat.OpenXml.Wordprocessing.Style() { Type = DocumentFormat.OpenXml.Wordprocessing.StyleValues.Character, StyleId = "PlaceholderText" };
        DocumentFormat.OpenXml.Wordprocessing.StyleName styleName32 = new DocumentFormat.OpenXml.Wordprocessing.StyleName() { Val = "Placeholder Text" };
        DocumentFormat.OpenXml.Wordprocessing.BasedOn basedOn27 = new DocumentFormat.OpenXml.Wordprocessing.BasedOn() { Val = DefaltParagraphFont };
        DocumentFormat.OpenXml.Wordprocessing.UIPriority uIPriority23 = new DocumentFormat.OpenXml.Wordprocessing.UIPriority() { Val = 99 };
        DocumentFormat.OpenXml.Wordprocessing.SemiHidden semiHidden1 = new DocumentFormat.OpenXml.Wordprocessing.SemiHidden();

        DocumentFormat.OpenXml.Wordprocessing.StyleRunProperties styleRunProperties36 = new DocumentFormat.OpenXml.Wordprocessing.StyleRunProperties();
        DocumentFormat.OpenXml.Wordprocessing.Color color26 = new DocumentFormat.OpenXml.Wordprocessing.Color() { Val = "808080" };

        styleRunProperties36.Append(new OpenXmlElement[] { color26 });

        style42.Append(new OpenXmlElement[] { styleName32 });
        style42.Append(new OpenXmlElement[] { basedOn27 });
        style42.Append(new OpenXmlElement[] { uIPriority23 });
        style42.Append(new OpenXmlElement[] { semiHidden1 });
        style42.Append(new OpenXmlElement[] { styleRunProperties36 });
        return style42;
    }

    /// <summary>
    /// Custom character style that only names itself and inherits from DefaultParagraphFont, with
    /// no formatting of its own.
    /// </summary>
    private static DocumentFormat.OpenXml.Wordprocessing.Style Stylespellingerror()
    {
        DocumentFormat.OpenXml.Wordprocessing.Style style39 = new DocumentFormat.OpenXml.Wordprocessing.Style() { Type = DocumentFormat.OpenXml.Wordprocessing.StyleValues.Character, StyleId = "spellingerror", CustomStyle = true };
        DocumentFormat.OpenXml.Wordprocessing.StyleName styleName29 = new DocumentFormat.OpenXml.Wordprocessing.StyleName() { Val = "spellingerror" };
        DocumentFormat.OpenXml.Wordprocessing.BasedOn basedOn25 = new DocumentFormat.OpenXml.Wordprocessing.BasedOn() { Val = DefaltParagraphFont };

        style39.Append(new OpenXmlElement[] { styleName29 });
        style39.Append(new OpenXmlElement[] { basedOn25 });
        return style39;
    }

    /// <summary>
    /// Custom paragraph style on Normal with single spacing (240 under the Auto rule) and nothing
    /// after. It uses the configured font at 24 half-points, which is 12 points whatever the base
    /// size setting.
    /// </summary>
    private static DocumentFormat.OpenXml.Wordprocessing.Style Styleparagraph()
    {
        DocumentFormat.OpenXml.Wordprocessing.Style style37 = new DocumentFormat.OpenXml.Wordprocessing.Style() { Type = DocumentFormat.OpenXml.Wordprocessing.StyleValues.Paragraph, StyleId = "paragraph", CustomStyle = true };
        DocumentFormat.OpenXml.Wordprocessing.StyleName styleName27 = new DocumentFormat.OpenXml.Wordprocessing.StyleName() { Val = "paragraph" };
        DocumentFormat.OpenXml.Wordprocessing.BasedOn basedOn24 = new DocumentFormat.OpenXml.Wordprocessing.BasedOn() { Val = Normal };

        DocumentFormat.OpenXml.Wordprocessing.StyleParagraphProperties styleParagraphProperties32 = new DocumentFormat.OpenXml.Wordprocessing.StyleParagraphProperties();
        DocumentFormat.OpenXml.Wordprocessing.SpacingBetweenLines spacingBetweenLines14 = new DocumentFormat.OpenXml.Wordprocessing.SpacingBetweenLines() { After = "0", Line = "240", LineRule = DocumentFormat.OpenXml.Wordprocessing.LineSpacingRuleValues.Auto };

        styleParagraphProperties32.Append(new OpenXmlElement[] { spacingBetweenLines14 });

        DocumentFormat.OpenXml.Wordprocessing.StyleRunProperties styleRunProperties35 = new DocumentFormat.OpenXml.Wordprocessing.StyleRunProperties();
        // Reads useFont at call time, so the value comes from the most recent settings stored by
        // GenerateDocumentStyleDefinitions.
        DocumentFormat.OpenXml.Wordprocessing.RunFonts runFonts29 = new DocumentFormat.OpenXml.Wordprocessing.RunFonts() { Ascii = useFont, HighAnsi = useFont, EastAsia = useFont, ComplexScript = useFont };
        DocumentFormat.OpenXml.Wordprocessing.FontSize fontSize25 = new DocumentFormat.OpenXml.Wordprocessing.FontSize() { Val = "24" };
        DocumentFormat.OpenXml.Wordprocessing.FontSizeComplexScript fontSizeComplexScript25 = new DocumentFormat.OpenXml.Wordprocessing.FontSizeComplexScript() { Val = "24" };

        styleRunProperties35.Append(new OpenXmlElement[] { runFonts29 });
        styleRunProperties35.Append(new OpenXmlElement[] { fontSize25 });
        styleRunProperties35.Append(new OpenXmlElement[] { fontSizeComplexScript25 });

        style37.Append(new OpenXmlElement[] { styleName27 });
        style37.Append(new OpenXmlElement[] { basedOn24 });
        style37.Append(new OpenXmlElement[] { styleParagraphProperties32 });
        style37.Append(new OpenXmlElement[] { styleRunProperties35 });
        return style37;
    }

    /// <summary>
    /// Custom character style that only names itself and inherits from DefaultParagraphFont,
    /// without run properties.
    /// </summary>
    private static DocumentFormat.OpenXml.Wordprocessing.Style Stylenormaltextrun()
    {
        DocumentFormat.OpenXml.Wordprocessing.Style style36 = new DocumentFormat.OpenXml.Wordprocessing.Style() { Type = DocumentFormat.OpenXml.Wordprocessing.StyleValues.Character, StyleId = "normaltextrun", CustomStyle = true };
        DocumentFormat.OpenXml.Wordprocessing.StyleName styleName26 = new DocumentFormat.OpenXml.Wordprocessing.StyleName() { Val = "normaltextrun" };
        DocumentFormat.OpenXml.Wordprocessing.BasedOn basedOn23 = new DocumentFormat.OpenXml.Wordprocessing.BasedOn() { Val = DefaltParagraphFont };

        style36.Append(new OpenXmlElement[] { styleName26 });
        style36.Append(new OpenXmlElement[] { basedOn23 });
        return style36;
    }

    /// <summary>
    /// Built-in list paragraph style on Normal, marked primary with UI priority 34.
    /// </summary>
    private static DocumentFormat.OpenXml.Wordprocessing.Style StyleListParagraph()
    {
        DocumentFormat.OpenXml.Wordprocessing.Style style29 = new DocumentFormat.OpenXml.Wordprocessing.Style() { Type = DocumentFormat.OpenXml.Wordprocessing.StyleValues.Paragraph, StyleId = "ListParagraph" };
        DocumentFormat.OpenXml.Wordprocessing.StyleName styleName21 = new DocumentFormat.OpenXml.Wordprocessing.StyleName() { Val = "List Paragraph" };
        DocumentFormat.OpenXml.Wordprocessing.BasedOn basedOn19 = new DocumentFormat.OpenXml.Wordprocessing.BasedOn() { Val = Normal };
        DocumentFormat.OpenXml.Wordprocessing.UIPriority uIPriority17 = new DocumentFormat.OpenXml.Wordprocessing.UIPriority() { Val = 34 };
        DocumentFormat.OpenXml.Wordprocessing.PrimaryStyle primaryStyle17 = new DocumentFormat.OpenXml.Wordprocessing.PrimaryStyle();
        DocumentFormat.OpenXml.Wordprocessing.StyleParagraphProperties styleParagraphProperties16 = new DocumentFormat.OpenXml.Wordprocessing.StyleParagraphProperties();
        // A Start indent of 720 twentieths of a point is half an inch. ContextualSpacing removes
        // the spacing between neighboring paragraphs of the same style.
        DocumentFormat.OpenXml.Wordprocessing.Indentation indentation12 = new DocumentFormat.OpenXml.Wordprocessing.Indentation() { Start = "720" };
        DocumentFormat.OpenXml.Wordprocessing.ContextualSpacing contextualSpacing5 = new DocumentFormat.OpenXml.Wordprocessing.ContextualSpacing();

        styleParagraphProperties16.Append(new OpenXmlElement[] { indentation12 });
        styleParagraphProperties16.Append(new OpenXmlElement[] { contextualSpacing5 });

        style29.Append(new OpenXmlElement[] { styleName21 });
        style29.Append(new OpenXmlElement[] { basedOn19 });
        style29.Append(new OpenXmlElement[] { uIPriority17 });
        style29.Append(new OpenXmlElement[] { primaryStyle17 });
        style29.Append(new OpenXmlElement[] { styleParagraphProperties16 });
        return style29;
    }

    /// <summary>
    /// Character half of a linked pair. Its LinkedStyle names "Footer", and the Footer style's
    /// LinkedStyle names "FooterChar", so renaming either id means changing both links.
    /// </summary>
    private static DocumentFormat.OpenXml.Wordprocessing.Style StyleFooterChar()
    {
        DocumentFormat.OpenXml.Wordprocessing.Style style43 = new DocumentFormat.OpenXml.Wordprocessing.Style() { Type = DocumentFormat.OpenXml.Wordprocessing.StyleValues.Character, StyleId = "FooterChar", CustomStyle = true };
        DocumentFormat.OpenXml.Wordprocessing.StyleName styleName33 = new DocumentFormat.OpenXml.Wordprocessing.StyleName() { Val = "Footer Char" };
        DocumentFormat.OpenXml.Wordprocessing.BasedOn basedOn28 = new DocumentFormat.OpenXml.Wordprocessing.BasedOn() { Val = DefaltParagraphFont };
        DocumentFormat.OpenXml.Wordprocessing.LinkedStyle linkedStyle3 = new DocumentFormat.OpenXml.Wordprocessing.LinkedStyle() { Val = "Footer" };
        DocumentFormat.OpenXml.Wordprocessing.UIPriority uIPriority24 = new DocumentFormat.OpenXml.Wordprocessing.UIPriority() { Val = 99 };

        style43.Append(new OpenXmlElement[] { styleName33 });
        style43.Append(new OpenXmlElement[] { basedOn28 });
        style43.Append(new OpenXmlElement[] { linkedStyle3 });
        style43.Append(new OpenXmlElement[] { uIPriority24 });
        return style43;
    }

    /// <summary>
    /// Footer paragraph style on Normal, linked back to FooterChar, with UI priority 99 and shown
    /// once used.
    /// </summary>
    private static DocumentFormat.OpenXml.Wordprocessing.Style StyleFooter()
    {
        DocumentFormat.OpenXml.Wordprocessing.Style style44 = new DocumentFormat.OpenXml.Wordprocessing.Style() { Type = DocumentFormat.OpenXml.Wordprocessing.StyleValues.Paragraph, StyleId = "Footer" };
        DocumentFormat.OpenXml.Wordprocessing.StyleName styleName34 = new DocumentFormat.OpenXml.Wordprocessing.StyleName() { Val = "footer" };
        DocumentFormat.OpenXml.Wordprocessing.BasedOn basedOn29 = new DocumentFormat.OpenXml.Wordprocessing.BasedOn() { Val = Normal };
        DocumentFormat.OpenXml.Wordprocessing.LinkedStyle linkedStyle4 = new DocumentFormat.OpenXml.Wordprocessing.LinkedStyle() { Val = "FooterChar" };
        DocumentFormat.OpenXml.Wordprocessing.UIPriority uIPriority25 = new DocumentFormat.OpenXml.Wordprocessing.UIPriority() { Val = 99 };
        DocumentFormat.OpenXml.Wordprocessing.UnhideWhenUsed unhideWhenUsed3 = new DocumentFormat.OpenXml.Wordprocessing.UnhideWhenUsed();

        DocumentFormat.OpenXml.Wordprocessing.StyleParagraphProperties styleParagraphProperties33 = new DocumentFormat.OpenXml.Wordprocessing.StyleParagraphProperties();

        DocumentFormat.OpenXml.Wordprocessing.Tabs tabs14 = new DocumentFormat.OpenXml.Wordprocessing.Tabs();
        // Tab positions are in twentieths of a point: 4680 is 3.25 inches for the center stop and
        // 9360 is 6.5 inches for the right stop.
        DocumentFormat.OpenXml.Wordprocessing.TabStop tabStop9 = new DocumentFormat.OpenXml.Wordprocessing.TabStop() { Val = DocumentFormat.OpenXml.Wordprocessing.TabStopValues.Center, Position = 4680 };
        DocumentFormat.OpenXml.Wordprocessing.TabStop tabStop10 = new DocumentFormat.OpenXml.Wordprocessing.TabStop() { Val = DocumentFormat.OpenXml.Wordprocessing.TabStopValues.Right, Position = 9360 };

        tabs14.Append(new OpenXmlElement[] { tabStop9 });
        tabs14.Append(new OpenXmlElement[] { tabStop10 });
        // Single line spacing with no space after, overriding the 160 after that the document
        // defaults give.
        DocumentFormat.OpenXml.Wordprocessing.SpacingBetweenLines spacingBetweenLines15 = new DocumentFormat.OpenXml.Wordprocessing.SpacingBetweenLines() { After = "0", Line = "240", LineRule = DocumentFormat.OpenXml.Wordprocessing.LineSpacingRuleValues.Auto };

        styleParagraphProperties33.Append(new OpenXmlElement[] { tabs14 });
        styleParagraphProperties33.Append(new OpenXmlElement[] { spacingBetweenLines15 });

        style44.Append(new OpenXmlElement[] { styleName34 });
        style44.Append(new OpenXmlElement[] { basedOn29 });
        style44.Append(new OpenXmlElement[] { linkedStyle4 });
        style44.Append(new OpenXmlElement[] { uIPriority25 });
        style44.Append(new OpenXmlElement[] { unhideWhenUsed3 });
        style44.Append(new OpenXmlElement[] { styleParagraphProperties33 });
        return style44;
    }

    /// <summary>
    /// Character half of the header pair. It links to "Header", which links back to "HeaderChar",
    /// so both ids must change together.
    /// </summary>
    private static DocumentFormat.OpenXml.Wordprocessing.Style StyleHeaderChar()
    {
        DocumentFormat.OpenXml.Wordprocessing.Style style45 = new DocumentFormat.OpenXml.Wordprocessing.Style() { Type = DocumentFormat.OpenXml.Wordprocessing.StyleValues.Character, StyleId = "HeaderChar", CustomStyle = true };
        DocumentFormat.OpenXml.Wordprocessing.StyleName styleName35 = new DocumentFormat.OpenXml.Wordprocessing.StyleName() { Val = "Header Char" };
        DocumentFormat.OpenXml.Wordprocessing.BasedOn basedOn30 = new DocumentFormat.OpenXml.Wordprocessing.BasedOn() { Val = DefaltParagraphFont };
        DocumentFormat.OpenXml.Wordprocessing.LinkedStyle linkedStyle5 = new DocumentFormat.OpenXml.Wordprocessing.LinkedStyle() { Val = "Header" };
        DocumentFormat.OpenXml.Wordprocessing.UIPriority uIPriority26 = new DocumentFormat.OpenXml.Wordprocessing.UIPriority() { Val = 99 };

        style45.Append(new OpenXmlElement[] { styleName35 });
        style45.Append(new OpenXmlElement[] { basedOn30 });
        style45.Append(new OpenXmlElement[] { linkedStyle5 });
        style45.Append(new OpenXmlElement[] { uIPriority26 });
        return style45;
    }

    /// <summary>
    /// Header paragraph style with the same tab stops and spacing as Footer: a center stop at 3.25
    /// inches, a right stop at 6.5 inches, single spacing and no space after.
    /// </summary>
    private static DocumentFormat.OpenXml.Wordprocessing.Style StyleHeader()
    {
        DocumentFormat.OpenXml.Wordprocessing.Style style46 = new DocumentFormat.OpenXml.Wordprocessing.Style() { Type = DocumentFormat.OpenXml.Wordprocessing.StyleValues.Paragraph, StyleId = "Header" };
        DocumentFormat.OpenXml.Wordprocessing.StyleName styleName36 = new DocumentFormat.OpenXml.Wordprocessing.StyleName() { Val = "header" };
        DocumentFormat.OpenXml.Wordprocessing.BasedOn basedOn31 = new DocumentFormat.OpenXml.Wordprocessing.BasedOn() { Val = Normal };
        DocumentFormat.OpenXml.Wordprocessing.LinkedStyle linkedStyle6 = new DocumentFormat.OpenXml.Wordprocessing.LinkedStyle() { Val = "HeaderChar" };
        DocumentFormat.OpenXml.Wordprocessing.UIPriority uIPriority27 = new DocumentFormat.OpenXml.Wordprocessing.UIPriority() { Val = 99 };
        DocumentFormat.OpenXml.Wordprocessing.UnhideWhenUsed unhideWhenUsed4 = new DocumentFormat.OpenXml.Wordprocessing.UnhideWhenUsed();

        DocumentFormat.OpenXml.Wordprocessing.StyleParagraphProperties styleParagraphProperties34 = new DocumentFormat.OpenXml.Wordprocessing.StyleParagraphProperties();

        DocumentFormat.OpenXml.Wordprocessing.Tabs tabs15 = new DocumentFormat.OpenXml.Wordprocessing.Tabs();
        DocumentFormat.OpenXml.Wordprocessing.TabStop tabStop11 = new DocumentFormat.OpenXml.Wordprocessing.TabStop() { Val = DocumentFormat.OpenXml.Wordprocessing.TabStopValues.Center, Position = 4680 };
        DocumentFormat.OpenXml.Wordprocessing.TabStop tabStop12 = new DocumentFormat.OpenXml.Wordprocessing.TabStop() { Val = DocumentFormat.OpenXml.Wordprocessing.TabStopValues.Right, Position = 9360 };

        tabs15.Append(new OpenXmlElement[] { tabStop11 });
        tabs15.Append(new OpenXmlElement[] { tabStop12 });
        DocumentFormat.OpenXml.Wordprocessing.SpacingBetweenLines spacingBetweenLines16 = new DocumentFormat.OpenXml.Wordprocessing.SpacingBetweenLines() { After = "0", Line = "240", LineRule = DocumentFormat.OpenXml.Wordprocessing.LineSpacingRuleValues.Auto };

        styleParagraphProperties34.Append(new OpenXmlElement[] { tabs15 });
        styleParagraphProperties34.Append(new OpenXmlElement[] { spacingBetweenLines16 });

        style46.Append(new OpenXmlElement[] { styleName36 });
        style46.Append(new OpenXmlElement[] { basedOn31 });
        style46.Append(new OpenXmlElement[] { linkedStyle6 });
        style46.Append(new OpenXmlElement[] { uIPriority27 });
        style46.Append(new OpenXmlElement[] { unhideWhenUsed4 });
        style46.Append(new OpenXmlElement[] { styleParagraphProperties34 });
        return style46;
    }

    /// <summary>
    /// Default numbering style with no properties of its own. It is semi-hidden but is shown once
    /// used.
    /// </summary>
    private static DocumentFormat.OpenXml.Wordprocessing.Style StyleNoList()
    {
        DocumentFormat.OpenXml.Wordprocessing.Style style48 = new DocumentFormat.OpenXml.Wordprocessing.Style() { Type = DocumentFormat.OpenXml.Wordprocessing.StyleValues.Numbering, StyleId = "NoList", Default = true };
        DocumentFormat.OpenXml.Wordprocessing.StyleName styleName38 = new DocumentFormat.OpenXml.Wordprocessing.StyleName() { Val = "No List" };
        DocumentFormat.OpenXml.Wordprocessing.UIPriority uIPriority28 = new DocumentFormat.OpenXml.Wordprocessing.UIPriority() { Val = 99 };
        DocumentFormat.OpenXml.Wordprocessing.SemiHidden semiHidden3 = new DocumentFormat.OpenXml.Wordprocessing.SemiHidden();
        DocumentFormat.OpenXml.Wordprocessing.UnhideWhenUsed unhideWhenUsed5 = new DocumentFormat.OpenXml.Wordprocessing.UnhideWhenUsed();

        style48.Append(new OpenXmlElement[] { styleName38 });
        style48.Append(new OpenXmlElement[] { uIPriority28 });
        style48.Append(new OpenXmlElement[] { semiHidden3 });
        style48.Append(new OpenXmlElement[] { unhideWhenUsed5 });
        return style48;
    }

    /// <summary>
    /// Default table style. It has a zero table indent and default cell margins of 0 at the top and
    /// bottom and 108 left and right, in twentieths of a point (0.075 inch).
    /// </summary>
    private static DocumentFormat.OpenXml.Wordprocessing.Style StyleTableNormal()
    {
        DocumentFormat.OpenXml.Wordprocessing.Style style50 = new DocumentFormat.OpenXml.Wordprocessing.Style() { Type = DocumentFormat.OpenXml.Wordprocessing.StyleValues.Table, StyleId = "TableNormal", Default = true };
        DocumentFormat.OpenXml.Wordprocessing.StyleName styleName40 = new DocumentFormat.OpenXml.Wordprocessing.StyleName() { Val = "Normal Table" };
        DocumentFormat.OpenXml.Wordprocessing.UIPriority uIPriority29 = new DocumentFormat.OpenXml.Wordprocessing.UIPriority() { Val = 99 };
        DocumentFormat.OpenXml.Wordprocessing.SemiHidden semiHidden4 = new DocumentFormat.OpenXml.Wordprocessing.SemiHidden();
        DocumentFormat.OpenXml.Wordprocessing.UnhideWhenUsed unhideWhenUsed6 = new DocumentFormat.OpenXml.Wordprocessing.UnhideWhenUsed();

        DocumentFormat.OpenXml.Wordprocessing.StyleTableProperties styleTableProperties1 = new DocumentFormat.OpenXml.Wordprocessing.StyleTableProperties();
        DocumentFormat.OpenXml.Wordprocessing.TableIndentation tableIndentation1 = new DocumentFormat.OpenXml.Wordprocessing.TableIndentation() { Width = 0, Type = DocumentFormat.OpenXml.Wordprocessing.TableWidthUnitValues.Dxa };

        DocumentFormat.OpenXml.Wordprocessing.TableCellMarginDefault tableCellMarginDefault1 = new DocumentFormat.OpenXml.Wordprocessing.TableCellMarginDefault();
        DocumentFormat.OpenXml.Wordprocessing.TopMargin topMargin1 = new DocumentFormat.OpenXml.Wordprocessing.TopMargin() { Width = "0", Type = DocumentFormat.OpenXml.Wordprocessing.TableWidthUnitValues.Dxa };
        // The left and right margins take a short width with the table-width unit enum, while the
        // top and bottom take string widths; all four are in dxa units.
        DocumentFormat.OpenXml.Wordprocessing.TableCellLeftMargin tableCellLeftMargin1 = new DocumentFormat.OpenXml.Wordprocessing.TableCellLeftMargin() { Width = (short)108, Type = DocumentFormat.OpenXml.Wordprocessing.TableWidthValues.Dxa };
        DocumentFormat.OpenXml.Wordprocessing.BottomMargin bottomMargin1 = new DocumentFormat.OpenXml.Wordprocessing.BottomMargin() { Width = "0", Type = DocumentFormat.OpenXml.Wordprocessing.TableWidthUnitValues.Dxa };
        DocumentFormat.OpenXml.Wordprocessing.TableCellRightMargin tableCellRightMargin1 = new DocumentFormat.OpenXml.Wordprocessing.TableCellRightMargin() { Width = (short)108, Type = DocumentFormat.OpenXml.Wordprocessing.TableWidthValues.Dxa };

        tableCellMarginDefault1.Append(new OpenXmlElement[] { topMargin1 });
        tableCellMarginDefault1.Append(new OpenXmlElement[] { tableCellLeftMargin1 });
        tableCellMarginDefault1.Append(new OpenXmlElement[] { bottomMargin1 });
        tableCellMarginDefault1.Append(new OpenXmlElement[] { tableCellRightMargin1 });

        styleTableProperties1.Append(new OpenXmlElement[] { tableIndentation1 });
        styleTableProperties1.Append(new OpenXmlElement[] { tableCellMarginDefault1 });

        style50.Append(new OpenXmlElement[] { styleName40 });
        style50.Append(new OpenXmlElement[] { uIPriority29 });
        style50.Append(new OpenXmlElement[] { semiHidden4 });
        style50.Append(new OpenXmlElement[] { unhideWhenUsed6 });
        style50.Append(new OpenXmlElement[] { styleTableProperties1 });
        return style50;
    }

    /// <summary>
    /// Default character style with UI priority 1 and no run properties. Its id is the BasedOn
    /// target of every other character style built here.
    /// </summary>
    private static DocumentFormat.OpenXml.Wordprocessing.Style StyleDefaultParagraphFont()
    {
        DocumentFormat.OpenXml.Wordprocessing.Style style52 = new DocumentFormat.OpenXml.Wordprocessing.Style() { Type = DocumentFormat.OpenXml.Wordprocessing.StyleValues.Character, StyleId = DefaltParagraphFont, Default = true };
        DocumentFormat.OpenXml.Wordprocessing.StyleName styleName42 = new DocumentFormat.OpenXml.Wordprocessing.StyleName() { Val = "Default Paragraph Font" };
        DocumentFormat.OpenXml.Wordprocessing.UIPriority uIPriority30 = new DocumentFormat.OpenXml.Wordprocessing.UIPriority() { Val = 1 };
        DocumentFormat.OpenXml.Wordprocessing.SemiHidden semiHidden5 = new DocumentFormat.OpenXml.Wordprocessing.SemiHidden();
        DocumentFormat.OpenXml.Wordprocessing.UnhideWhenUsed unhideWhenUsed7 = new DocumentFormat.OpenXml.Wordprocessing.UnhideWhenUsed();

        style52.Append(new OpenXmlElement[] { styleName42 });
        style52.Append(new OpenXmlElement[] { uIPriority30 });
        style52.Append(new OpenXmlElement[] { semiHidden5 });
        style52.Append(new OpenXmlElement[] { unhideWhenUsed7 });
        return style52;
    }

    /// <summary>
    /// Default paragraph style with no properties of its own, so its look comes entirely from the
    /// document defaults: the theme minor font, the configured size, and 160 after with 259 line
    /// spacing.
    /// </summary>
    private static DocumentFormat.OpenXml.Wordprocessing.Style StyleNormal()
    {
        DocumentFormat.OpenXml.Wordprocessing.Style style54 = new DocumentFormat.OpenXml.Wordprocessing.Style() { Type = DocumentFormat.OpenXml.Wordprocessing.StyleValues.Paragraph, StyleId = Normal, Default = true };
        DocumentFormat.OpenXml.Wordprocessing.StyleName styleName44 = new DocumentFormat.OpenXml.Wordprocessing.StyleName() { Val = Normal };
        DocumentFormat.OpenXml.Wordprocessing.PrimaryStyle primaryStyle18 = new DocumentFormat.OpenXml.Wordprocessing.PrimaryStyle();

        style54.Append(new OpenXmlElement[] { styleName44 });
        style54.Append(new OpenXmlElement[] { primaryStyle18 });
        return style54;
    }

    /// <summary>
    /// Primary caption paragraph style on Normal. It is italic at 18 half-points (9 points), uses
    /// the Text2 theme color, has 200 after, and passes to Normal for the next paragraph.
    /// </summary>
    private static DocumentFormat.OpenXml.Wordprocessing.Style StyleCaption()
    {
        DocumentFormat.OpenXml.Wordprocessing.Style style55 = new DocumentFormat.OpenXml.Wordprocessing.Style() { Type = DocumentFormat.OpenXml.Wordprocessing.StyleValues.Paragraph, StyleId = Caption };
        DocumentFormat.OpenXml.Wordprocessing.StyleName styleName45 = new DocumentFormat.OpenXml.Wordprocessing.StyleName() { Val = "caption" };
        DocumentFormat.OpenXml.Wordprocessing.BasedOn basedOn32 = new DocumentFormat.OpenXml.Wordprocessing.BasedOn() { Val = Normal };
        DocumentFormat.OpenXml.Wordprocessing.NextParagraphStyle nextParagraphStyle3 = new DocumentFormat.OpenXml.Wordprocessing.NextParagraphStyle() { Val = Normal };
        DocumentFormat.OpenXml.Wordprocessing.UIPriority uIPriority31 = new DocumentFormat.OpenXml.Wordprocessing.UIPriority() { Val = 35 };
        DocumentFormat.OpenXml.Wordprocessing.UnhideWhenUsed unhideWhenUsed8 = new DocumentFormat.OpenXml.Wordprocessing.UnhideWhenUsed();
        DocumentFormat.OpenXml.Wordprocessing.PrimaryStyle primaryStyle19 = new DocumentFormat.OpenXml.Wordprocessing.PrimaryStyle();
        // Reads the static ParentWordDocBase, so a constructor call must already have set it. If
        // it is still null, this dereference throws.
        DocumentFormat.OpenXml.Wordprocessing.Rsid rsid6 = new DocumentFormat.OpenXml.Wordprocessing.Rsid() { Val = ParentWordDocBase.Rsid };

        DocumentFormat.OpenXml.Wordprocessing.StyleParagraphProperties styleParagraphProperties35 = new DocumentFormat.OpenXml.Wordprocessing.StyleParagraphProperties();
        DocumentFormat.OpenXml.Wordprocessing.SpacingBetweenLines spacingBetweenLines17 = new DocumentFormat.OpenXml.Wordprocessing.SpacingBetweenLines() { After = "200", Line = "240", LineRule = DocumentFormat.OpenXml.Wordprocessing.LineSpacingRuleValues.Auto };

        styleParagraphProperties35.Append(new OpenXmlElement[] { spacingBetweenLines17 });

        DocumentFormat.OpenXml.Wordprocessing.StyleRunProperties styleRunProperties37 = new DocumentFormat.OpenXml.Wordprocessing.StyleRunProperties();
        DocumentFormat.OpenXml.Wordprocessing.Italic italic1 = new DocumentFormat.OpenXml.Wordprocessing.Italic();
        DocumentFormat.OpenXml.Wordprocessing.ItalicComplexScript italicComplexScript1 = new DocumentFormat.OpenXml.Wordprocessing.ItalicComplexScript();
        // Val is the fallback hex value, and ThemeColor ties the run color to the theme's Text2
        // slot.
        DocumentFormat.OpenXml.Wordprocessing.Color color27 = new DocumentFormat.OpenXml.Wordprocessing.Color() { Val = "44546A", ThemeColor = DocumentFormat.OpenXml.Wordprocessing.ThemeColorValues.Text2 };
        DocumentFormat.OpenXml.Wordprocessing.FontSize fontSize26 = new DocumentFormat.OpenXml.Wordprocessing.FontSize() { Val = "18" };
        DocumentFormat.OpenXml.Wordprocessing.FontSizeComplexScript fontSizeComplexScript26 = new DocumentFormat.OpenXml.Wordprocessing.FontSizeComplexScript() { Val = "18" };

        styleRunProperties37.Append(new OpenXmlElement[] { italic1 });
        styleRunProperties37.Append(new OpenXmlElement[] { italicComplexScript1 });
        styleRunProperties37.Append(new OpenXmlElement[] { color27 });
        styleRunProperties37.Append(new OpenXmlElement[] { fontSize26 });
        styleRunProperties37.Append(new OpenXmlElement[] { fontSizeComplexScript26 });

        style55.Append(new OpenXmlElement[] { styleName45 });
        style55.Append(new OpenXmlElement[] { basedOn32 });
        style55.Append(new OpenXmlElement[] { nextParagraphStyle3 });
        style55.Append(new OpenXmlElement[] { uIPriority31 });
        style55.Append(new OpenXmlElement[] { unhideWhenUsed8 });
        style55.Append(new OpenXmlElement[] { primaryStyle19 });
        style55.Append(new OpenXmlElement[] { rsid6 });
        style55.Append(new OpenXmlElement[] { styleParagraphProperties35 });
        style55.Append(new OpenXmlElement[] { styleRunProperties37 });
        return style55;
    }

    /// <summary>
    /// Paragraph style on Normal, with UI priority 99 and shown once used. The next paragraph
    /// returns to Normal.
    /// </summary>
    private static DocumentFormat.OpenXml.Wordprocessing.Style StyleTableofFigures()
    {
        DocumentFormat.OpenXml.Wordprocessing.Style style56 = new DocumentFormat.OpenXml.Wordprocessing.Style() { Type = DocumentFormat.OpenXml.Wordprocessing.StyleValues.Paragraph, StyleId = "TableofFigures" };
        DocumentFormat.OpenXml.Wordprocessing.StyleName styleName46 = new DocumentFormat.OpenXml.Wordprocessing.StyleName() { Val = "table of figures" };
        DocumentFormat.OpenXml.Wordprocessing.BasedOn basedOn33 = new DocumentFormat.OpenXml.Wordprocessing.BasedOn() { Val = Normal };
        DocumentFormat.OpenXml.Wordprocessing.NextParagraphStyle nextParagraphStyle4 = new DocumentFormat.OpenXml.Wordprocessing.NextParagraphStyle() { Val = Normal };
        DocumentFormat.OpenXml.Wordprocessing.UIPriority uIPriority32 = new DocumentFormat.OpenXml.Wordprocessing.UIPriority() { Val = 99 };
        DocumentFormat.OpenXml.Wordprocessing.UnhideWhenUsed unhideWhenUsed9 = new DocumentFormat.OpenXml.Wordprocessing.UnhideWhenUsed();
        DocumentFormat.OpenXml.Wordprocessing.Rsid rsid7 = new DocumentFormat.OpenXml.Wordprocessing.Rsid() { Val = ParentWordDocBase.Rsid };

        DocumentFormat.OpenXml.Wordprocessing.StyleParagraphProperties styleParagraphProperties36 = new DocumentFormat.OpenXml.Wordprocessing.StyleParagraphProperties();
        // Only After is set, so line spacing comes from Normal and the document defaults.
        DocumentFormat.OpenXml.Wordprocessing.SpacingBetweenLines spacingBetweenLines18 = new DocumentFormat.OpenXml.Wordprocessing.SpacingBetweenLines() { After = "0" };

        styleParagraphProperties36.Append(new OpenXmlElement[] { spacingBetweenLines18 });

        style56.Append(new OpenXmlElement[] { styleName46 });
        style56.Append(new OpenXmlElement[] { basedOn33 });
        style56.Append(new OpenXmlElement[] { nextParagraphStyle4 });
        style56.Append(new OpenXmlElement[] { uIPriority32 });
        style56.Append(new OpenXmlElement[] { unhideWhenUsed9 });
        style56.Append(new OpenXmlElement[] { rsid7 });
        style56.Append(new OpenXmlElement[] { styleParagraphProperties36 });
        return style56;
    }

    /// <summary>
    /// Hyperlink character style based on DefaultParagraphFont, with UI priority 99 and shown once
    /// used. Its Rsid also comes from the static parent.
    /// </summary>
    private static DocumentFormat.OpenXml.Wordprocessing.Style StyleHyperlink()
    {
        DocumentFormat.OpenXml.Wordprocessing.Style style57 = new DocumentFormat.OpenXml.Wordprocessing.Style() { Type = DocumentFormat.OpenXml.Wordprocessing.StyleValues.Character, StyleId = Hyperlink };
        DocumentFormat.OpenXml.Wordprocessing.StyleName styleName47 = new DocumentFormat.OpenXml.Wordprocessing.StyleName() { Val = Hyperlink };
        DocumentFormat.OpenXml.Wordprocessing.BasedOn basedOn34 = new DocumentFormat.OpenXml.Wordprocessing.BasedOn() { Val = DefaltParagraphFont };
        DocumentFormat.OpenXml.Wordprocessing.UIPriority uIPriority33 = new DocumentFormat.OpenXml.Wordprocessing.UIPriority() { Val = 99 };
        DocumentFormat.OpenXml.Wordprocessing.UnhideWhenUsed unhideWhenUsed10 = new DocumentFormat.OpenXml.Wordprocessing.UnhideWhenUsed();
        DocumentFormat.OpenXml.Wordprocessing.Rsid rsid8 = new DocumentFormat.OpenXml.Wordprocessing.Rsid() { Val = ParentWordDocBase.Rsid };

        DocumentFormat.OpenXml.Wordprocessing.StyleRunProperties styleRunProperties38 = new DocumentFormat.OpenXml.Wordprocessing.StyleRunProperties();
        // Colored through the theme's Hyperlink slot with a fallback hex value, and underlined
        // with a single line.
        DocumentFormat.OpenXml.Wordprocessing.Color color28 = new DocumentFormat.OpenXml.Wordprocessing.Color() { Val = "0563C1", ThemeColor = DocumentFormat.OpenXml.Wordprocessing.ThemeColorValues.Hyperlink };
        DocumentFormat.OpenXml.Wordprocessing.Underline underline11 = new DocumentFormat.OpenXml.Wordprocessing.Underline() { Val = DocumentFormat.OpenXml.Wordprocessing.UnderlineValues.Single };

        styleRunProperties38.Append(new OpenXmlElement[] { color28 });
        styleRunProperties38.Append(new OpenXmlElement[] { underline11 });

        style57.Append(new OpenXmlElement[] { styleName47 });
        style57.Append(new OpenXmlElement[] { basedOn34 });
        style57.Append(new OpenXmlElement[] { uIPriority33 });
        style57.Append(new OpenXmlElement[] { unhideWhenUsed10 });
        style57.Append(new OpenXmlElement[] { rsid8 });
        style57.Append(new OpenXmlElement[] { styleRunProperties38 });
        return style57;
    }

    /// <summary>
    /// Primary paragraph style with UI priority 39 that passes to Normal for the next paragraph.
    /// Its BasedOn names the id "title1".
    /// </summary>
    private static DocumentFormat.OpenXml.Wordprocessing.Style StyleTOCHeading()
    {
        DocumentFormat.OpenXml.Wordprocessing.Style style58 = new DocumentFormat.OpenXml.Wordprocessing.Style() { Type = DocumentFormat.OpenXml.Wordprocessing.StyleValues.Paragraph, StyleId = "TOCHeading" };
        DocumentFormat.OpenXml.Wordprocessing.StyleName styleName48 = new DocumentFormat.OpenXml.Wordprocessing.StyleName() { Val = "TOC Heading" };
        DocumentFormat.OpenXml.Wordprocessing.BasedOn basedOn35 = new DocumentFormat.OpenXml.Wordprocessing.BasedOn() { Val = "title1" };
        DocumentFormat.OpenXml.Wordprocessing.NextParagraphStyle nextParagraphStyle5 = new DocumentFormat.OpenXml.Wordprocessing.NextParagraphStyle() { Val = Normal };
        DocumentFormat.OpenXml.Wordprocessing.UIPriority uIPriority34 = new DocumentFormat.OpenXml.Wordprocessing.UIPriority() { Val = 39 };
        DocumentFormat.OpenXml.Wordprocessing.UnhideWhenUsed unhideWhenUsed11 = new DocumentFormat.OpenXml.Wordprocessing.UnhideWhenUsed();
        DocumentFormat.OpenXml.Wordprocessing.PrimaryStyle primaryStyle20 = new DocumentFormat.OpenXml.Wordprocessing.PrimaryStyle();
        DocumentFormat.OpenXml.Wordprocessing.Rsid rsid9 = new DocumentFormat.OpenXml.Wordprocessing.Rsid() { Val = ParentWordDocBase.Rsid };

        DocumentFormat.OpenXml.Wordprocessing.StyleParagraphProperties styleParagraphProperties37 = new DocumentFormat.OpenXml.Wordprocessing.StyleParagraphProperties();
        // Outline level 9 is the body-text level. It keeps the heading out of the outline levels 0
        // to 8 that the titles use.
        DocumentFormat.OpenXml.Wordprocessing.OutlineLevel outlineLevel2 = new DocumentFormat.OpenXml.Wordprocessing.OutlineLevel() { Val = 9 };

        styleParagraphProperties37.Append(new OpenXmlElement[] { outlineLevel2 });

        style58.Append(new OpenXmlElement[] { styleName48 });
        style58.Append(new OpenXmlElement[] { basedOn35 });
        style58.Append(new OpenXmlElement[] { nextParagraphStyle5 });
        style58.Append(new OpenXmlElement[] { uIPriority34 });
        style58.Append(new OpenXmlElement[] { unhideWhenUsed11 });
        style58.Append(new OpenXmlElement[] { primaryStyle20 });
        style58.Append(new OpenXmlElement[] { rsid9 });
        style58.Append(new OpenXmlElement[] { styleParagraphProperties37 });
        return style58;
    }

    /// <summary>
    /// Style for Heading 1
    /// </summary>
    /// <returns>Style.</returns>
    private static Style StyleTitle1() => SetStyle(DefinedStyleTitle1());

    /// <summary>
    /// Style for Heading 2
    /// </summary>
    /// <returns>Style.</returns>
    private static Style StyleTitle2() => SetStyle(DefinedStyleTitle2());

    /// <summary>
    /// Style for Heading 3
    /// </summary>
    /// <returns>Style.</returns>
    private static Style StyleTitle3() => SetStyle(DefinedStyleTitle3());

    /// <summary>
    /// Style for Heading 4
    /// </summary>
    /// <returns>Style.</returns>
    private static Style StyleTitle4() => SetStyle(DefinedStyleTitle4());

    /// <summary>
    /// Style for Heading 5
    /// </summary>
    /// <returns>Style.</returns>
    private static Style StyleTitle5() => SetStyle(DefinedStyleTitle5());

    /// <summary>
    /// Style for Heading 6
    /// </summary>
    /// <returns>Style.</returns>
    private static Style StyleTitle6() => SetStyle(DefinedStyleTitle6());

    /// <summary>
    /// Style for Heading 7
    /// </summary>
    /// <returns>Style.</returns>
    private static Style StyleTitle7() => SetStyle(DefinedStyleTitle7());

    /// <summary>
    /// Style for Heading 8
    /// </summary>
    /// <returns>Style.</returns>
    private static Style StyleTitle8() => SetStyle(DefinedStyleTitle8());

    /// <summary>
    /// Style for Heading 9
    /// </summary>
    /// <returns>Style.</returns>
    private static Style StyleTitle9() => SetStyle(DefinedStyleTitle9());

    /// <summary>
    /// Title descriptions. Nested initializers such as DefinedParagraphStyle = { ... } set
    /// properties on the objects DefinedStyle already holds, without creating new ones. With the
    /// default 11-point base, Title1 is 16 points with SpaceBefore 12.
    /// </summary>
    private static DefinedStyle DefinedStyleTitle1() =>
        new DefinedStyle
        {
            StyleName = TitleStyle1,
            BasedOnName = Normal,
            OutlineLevel = 0,
            DefinedParagraphStyle = { SpaceBefore = 12, KeepNext = true, KeepLines = true },
            DefinedSpanProperties = { FontSize = defaultFontSize + 5, FontColor = GetColorBlue(), FontName = useFont }
        };

    /// <summary>
    /// Base size plus 2, so 13 points with the default base. SpaceBefore is 2, as for titles 2 to
    /// 9.
    /// </summary>
    private static DefinedStyle DefinedStyleTitle2() => new DefinedStyle { StyleName = TitleStyle2, BasedOnName = Normal, OutlineLevel = 1, DefinedParagraphStyle = { SpaceBefore =2 , KeepNext = true, KeepLines = true},
                                                                      DefinedSpanProperties = { FontSize = defaultFontSize + 2, FontColor = GetColorBlue(), FontName = useFont } };

    /// <summary>
    /// Base size plus 1, so 12 points with the default base.
    /// </summary>
    private static DefinedStyle DefinedStyleTitle3() => new DefinedStyle { StyleName = TitleStyle3, BasedOnName = Normal, OutlineLevel = 2, DefinedParagraphStyle = { SpaceBefore = 2, KeepNext = true, KeepLines = true },
                                                                      DefinedSpanProperties = { FontSize = defaultFontSize + 1, FontColor = GetColorBlue(), FontName = useFont } };

    /// <summary>
    /// Base size and italic. With the color, this is what sets it apart from Title5 and the other
    /// base-size titles.
    /// </summary>
    private static DefinedStyle DefinedStyleTitle4() => new DefinedStyle { StyleName = TitleStyle4, BasedOnName = Normal, OutlineLevel = 3, DefinedParagraphStyle = { SpaceBefore = 2, KeepNext = true, KeepLines = true},
                                                                      DefinedSpanProperties = { FontSize = defaultFontSize, FontColor = GetColorBlue(), FontName = useFont, FontItalic = true  } };

    /// <summary>
    /// Base size, blue and not italic. With the default base, that is 11 points.
    /// </summary>
    private static DefinedStyle DefinedStyleTitle5() => new DefinedStyle { StyleName = TitleStyle5, BasedOnName = Normal, OutlineLevel = 4, DefinedParagraphStyle = { SpaceBefore = 2, KeepNext = true, KeepLines = true },
                                                                      DefinedSpanProperties = { FontSize = defaultFontSize, FontColor = GetColorBlue(), FontName = useFont} };

    /// <summary>
    /// Base size, and the only title that assigns no FontColor. Whether SetStyle writes a Color
    /// element for it depends on the default value DefinedSpanProperties gives FontColor.
    /// </summary>
    private static DefinedStyle DefinedStyleTitle6() => new DefinedStyle { StyleName = TitleStyle6, BasedOnName = Normal, OutlineLevel = 5, DefinedParagraphStyle = { SpaceBefore = 2, KeepNext = true, KeepLines = true},
                                                                      DefinedSpanProperties = { FontSize = defaultFontSize, FontName = useFont } };

    /// <summary>
    /// Base size, blue and italic, the same span settings as Title4 but with outline level 6.
    /// </summary>
    private static DefinedStyle DefinedStyleTitle7() => new DefinedStyle { StyleName = TitleStyle7, BasedOnName = Normal, OutlineLevel = 6, DefinedParagraphStyle = { SpaceBefore = 2, KeepNext = true, KeepLines = true },
                                                                      DefinedSpanProperties = { FontSize = defaultFontSize, FontColor = GetColorBlue(), FontName = useFont, FontItalic = true } };

    /// <summary>
    /// Base size minus 5, so 6 points with the default base. A base below 5 points would give a
    /// negative size.
    /// </summary>
    private static DefinedStyle DefinedStyleTitle8() =>
        new DefinedStyle
        {
            StyleName = TitleStyle8,
            BasedOnName = Normal,
            OutlineLevel = 7,
            DefinedParagraphStyle = { SpaceBefore = 2, KeepNext = true, KeepLines = true },
            DefinedSpanProperties = { FontSize = defaultFontSize - 5, FontColor = GetColorBlue(), FontName = useFont }
        };

    /// <summary>
    /// Base size minus 1, so 10 points with the default base, blue and italic.
    /// </summary>
    private static DefinedStyle DefinedStyleTitle9() => new DefinedStyle { StyleName = TitleStyle9, BasedOnName = Normal, OutlineLevel = 8, DefinedParagraphStyle = { SpaceBefore = 2, KeepNext = true, KeepLines = true },
                                                                      DefinedSpanProperties = { FontSize = defaultFontSize - 1, FontColor = GetColorBlue(), FontName = useFont, FontItalic = true } };

    /// <summary>
    /// "#FF" + "0000FF" gives "#FF0000FF", an ARGB string with full alpha. ConvertFromString
    /// returns object, hence the cast to the WPF Color struct.
    /// </summary>
    private static System.Windows.Media.Color GetColorBlue() => (System.Windows.Media.Color)System.Windows.Media.ColorConverter.ConvertFromString("#FF" + ColorBlue);

    /// <summary>
    /// Converts a DefinedStyle into a custom paragraph style whose StyleId and StyleName both come
    /// from StyleName. Spacing, fonts, size, color, emphasis, keep flags, outline level and
    /// justification are then added from the description.
    /// </summary>
    private static Style SetStyle(DefinedStyle definedStyle)
    {
        DocumentFormat.OpenXml.Wordprocessing.Style style48 = new DocumentFormat.OpenXml.Wordprocessing.Style() { Type = DocumentFormat.OpenXml.Wordprocessing.StyleValues.Paragraph, StyleId = definedStyle.StyleName, CustomStyle = true };
        DocumentFormat.OpenXml.Wordprocessing.StyleName styleName38 = new DocumentFormat.OpenXml.Wordprocessing.StyleName() { Val = definedStyle.StyleName };

        // BasedOn is written only when a parent name is given. A null or empty name leaves the
        // style without a parent.
        if (!string.IsNullOrEmpty(definedStyle.BasedOnName))
        {
            DocumentFormat.OpenXml.Wordprocessing.BasedOn basedOn28 = new DocumentFormat.OpenXml.Wordprocessing.BasedOn() { Val = definedStyle.BasedOnName };
            style48.Append(new OpenXmlElement[] { basedOn28 });
        }

        DocumentFormat.OpenXml.Wordprocessing.StyleParagraphProperties styleParagraphProperties28 = new DocumentFormat.OpenXml.Wordprocessing.StyleParagraphProperties();
        // The spacing values are the description's XML-ready strings. The Auto rule makes Line
        // count in 240ths of a line, so 240 would be single spacing.
        DocumentFormat.OpenXml.Wordprocessing.SpacingBetweenLines spacingBetweenLines12 = new DocumentFormat.OpenXml.Wordprocessing.SpacingBetweenLines() { After = definedStyle.SpaceAfterXml, Before = definedStyle.SpaceBeforeXml, Line = definedStyle.SpaceLineXml, LineRule = DocumentFormat.OpenXml.Wordprocessing.LineSpacingRuleValues.Auto };

        styleParagraphProperties28.Append(new OpenXmlElement[] { spacingBetweenLines12 });
        DocumentFormat.OpenXml.Wordprocessing.StyleRunProperties styleRunProperties33 = new DocumentFormat.OpenXml.Wordprocessing.StyleRunProperties();
        // The same font name fills all four script slots: ASCII, high ANSI, East Asian and complex
        // script.
        DocumentFormat.OpenXml.Wordprocessing.RunFonts runFonts28 = new DocumentFormat.OpenXml.Wordprocessing.RunFonts() { Ascii = definedStyle.DefinedSpanProperties.FontName, HighAnsi = definedStyle.DefinedSpanProperties.FontName, EastAsia = definedStyle.DefinedSpanProperties.FontName, ComplexScript = definedStyle.DefinedSpanProperties.FontName };
        DocumentFormat.OpenXml.Wordprocessing.FontSize fontSize23 = new DocumentFormat.OpenXml.Wordprocessing.FontSize() { Val = definedStyle.FontSizeXml };
        DocumentFormat.OpenXml.Wordprocessing.FontSizeComplexScript fontSizeComplexScript23 = new DocumentFormat.OpenXml.Wordprocessing.FontSizeComplexScript() { Val = definedStyle.FontSizeXml };

        styleRunProperties33.Append(new OpenXmlElement[] { runFonts28 });
        styleRunProperties33.Append(new OpenXmlElement[] { fontSize23 });
        styleRunProperties33.Append(new OpenXmlElement[] { fontSizeComplexScript23 });

        // Runs only when a color is present. The WPF Color text form is "#AARRGGBB", and
        // Substring(3) drops the "#" and the alpha byte, so "#FF0000FF" becomes "0000FF" as the
        // RRGGBB value.
        if (definedStyle.DefinedSpanProperties?.FontColor is not null)
        {
            HexBinaryValue hexBinaryValue = new HexBinaryValue(definedStyle.DefinedSpanProperties.FontColor.ToString().Substring(3));
            // The Color, Italic, Bold and Justification properties are assigned through typed
            // setters, which let the SDK place each child in schema order; Append always adds at
            // the end.
            styleRunProperties33.Color = new DocumentFormat.OpenXml.Wordprocessing.Color() { Val = hexBinaryValue };
        }

        if (definedStyle.DefinedSpanProperties.FontItalic)
        {
            styleRunProperties33.Italic = new DocumentFormat.OpenXml.Wordprocessing.Italic { Val = new OnOffValue(true) };
        }

        if (definedStyle.DefinedSpanProperties.FontBold)
        {
            styleRunProperties33.Bold = new DocumentFormat.OpenXml.Wordprocessing.Bold { Val = new OnOffValue(true) };
        }

        // KeepNext and KeepLines are appended after the spacing element, in that order, when the
        // description asks for them.
        if (definedStyle.DefinedParagraphStyle.KeepNext)
        {
            styleParagraphProperties28.Append(new KeepNext());
        }

        if (definedStyle.DefinedParagraphStyle.KeepLines)
        {
            styleParagraphProperties28.Append(new KeepLines());
        }

        // A negative OutlineLevel means none is written. The nine titles use 0 to 8.
        if (definedStyle.OutlineLevel > -1)
        {
            DocumentFormat.OpenXml.Wordprocessing.OutlineLevel outlineLevel1 = new DocumentFormat.OpenXml.Wordprocessing.OutlineLevel() { Val = definedStyle.OutlineLevel };
            styleParagraphProperties28.Append(new OpenXmlElement[] { outlineLevel1 });
        }

        DocumentFormat.OpenXml.Wordprocessing.Justification justification = new DocumentFormat.OpenXml.Wordprocessing.Justification();
        // Left, Center and Right map directly. For any other value the Justification element is
        // still attached, but with no value set.
        switch (definedStyle.DefinedParagraphStyle.ParagraphJustification)
        {
            case ParagraphJustification.Left:
                justification.Val = JustificationValues.Left;
                break;
            case ParagraphJustification.Center:
                justification.Val = JustificationValues.Center;
                break;
            case ParagraphJustification.Right:
                justification.Val = JustificationValues.Right;
                break;
            default:
                break;
        }

        styleParagraphProperties28.Justification = justification;

        // The name, paragraph properties and run properties are appended last, after any BasedOn
        // that was added earlier.
        style48.Append(new OpenXmlElement[] { styleName38 });
        style48.Append(new OpenXmlElement[] { styleParagraphProperties28 });
        style48.Append(new OpenXmlElement[] { styleRunProperties33 });
        return style48;
    }
}
