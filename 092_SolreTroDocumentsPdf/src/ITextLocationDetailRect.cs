using System;
using System.Drawing;
using SolreTro.DataTypes;
using SolreTro.Documents.Pdf.PdfAnnotation;
using SolreTro.Spelling;

namespace SolreTro.Documents.Pdf;

/// <summary>
/// Defines the properties for a text location rectangle
/// </summary>
public interface ITextLocationDetailRect
{
    /// <summary>
    /// The Guid of the PdfLocationDetailRect
    /// </summary>
    Guid Guid { get; }

    /// <summary>
    /// Gets or sets the PdfTextLocation rectangle in PIXELS contained in a <see cref="RectStore">RectStore</see>.
    /// </summary>
    RectStore? RectStorePixels { get; set; }

    /// <summary>
    /// Gets or sets the PdfTextLocation rectangle in INCHES contained in a <see cref="RectStore">RectStore</see>.
    /// </summary>
    RectStore? RectStoreInches { get; set; }

    /// <summary>
    /// Adobe PDF font that details the font family of the text
    /// </summary>
    string Font { get; set; }

    /// <summary>
    /// The column number of the text
    /// </summary>
    int Column { get; set; }

    /// <summary>
    /// If set, the location of the child <see cref="ITextLocationDetailRect"/> that this parent is part of.
    /// </summary>
    Guid? TextLocationDetailRectChildId { get; set; }

    /// <summary>
    /// The mode of the text (e.g., "European")
    /// </summary>
    string Mode { get; set; }

    /// <summary>
    /// Height of the bounding box
    /// </summary>
    double FontBoxHeight { get; set; }

    /// <summary>
    /// Gets or sets the <see href="https://www.adobe.com/devnet-docs/acrobatetk/tools/AppsDev/PDFintro.html#adobepdf-overview">Adobe PDF font size</see>.
    /// </summary>
    double FontSize { get; set; }

    /// <summary>
    /// True if the <see cref="Text"/> of this instance represents multiple columns of data.
    /// </summary>
    bool IsMultiText { get; }

    /// <summary>
    /// Gets or sets the page number of the PDF page containing the text.
    /// </summary>
    /// <remarks>
    /// Uses 'O' based indexing.
    /// </remarks>
    int PageNumber { get; set; }

    /// <summary>
    /// Gets or sets the rectangle containing the text.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Stored in inches.
    /// </para>
    /// </remarks>
    RectangleF RectInches { get; set; }

    /// <summary>
    /// Detail about how the <see cref="Text"/> was determined. Useful during Search.
    /// </summary>
    string TextDetail { get; }

    /// <summary>
    /// The location of the parent <see cref="ITextLocationDetailRect"/> that this child is part of.
    /// </summary>
    Guid? TextLocationDetailRectParentId { get; set; }

    /// <summary>
    /// The spell-checker's programmatic id that performed the spelling operation for this instance.
    /// </summary>
    string? SpellcheckerResultProgrammaticId { get; set; }

    /// <summary>
    /// The row number of the text. If 1, it was part of the heading.
    /// </summary>
    int Row { get; set; }

    /// <summary>
    /// An optional spellcheck result detail for the <see cref="ITextLocationDetailRect"/>
    /// </summary>
    SpellcheckResult? SpellcheckResult { get; set; }

    /// <summary>
    /// Gets or sets the user modified text. Modified by user using UI elements; triggered by an event updating
    /// this setting.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Call <see cref="Text"/> instead of this property. This property only returns the user modified text and should
    /// not be used by third parties unless the <see cref="Text"/> value is the expected value.
    /// </para>
    /// </remarks>
    string? UserModifiedText { get; set; }

    /// <summary>
    /// Gets or sets the rectangle containing the text.
    /// </summary>
    /// <remarks>
    /// <para>
    /// Stored using Pixels.
    /// </para>
    /// </remarks>
    RectangleF RectPixels { get; set; }

    /// <summary>
    /// Text contained in the rectangle
    /// </summary>
    /// <remarks>
    /// <para>
    /// If <see cref="IsMultiText"/>, do not use text with trailing or leading spaces because spaces are used for formatting
    /// the data when columns are stored in a single annotation.
    /// </para>
    /// </remarks>
    string Text { get; set; }

    /// <summary>
    /// Gets or sets the line to draw for a spelling error.
    /// </summary>
    PdfAnnotationLine? PdfAnnotationLineSpelling { get; set; }

    /// <summary>
    /// Splits this instance into one or more
    /// </summary>
    /// <returns></returns>
    MultipleTextLocation SplitMultiText();

    /// <summary>
    /// Updates the <see cref="UserModifiedText"/>
    /// </summary>
    /// <param name="text">New text for the user modified text</param>
    /// <exception cref="ArgumentNullException"><paramref name="text"/> is null</exception>
    void UpdateInternalUserModifiedText(string text);
};
