namespace SolreTro.OpenXml.Office.Word;

/// <summary>
/// Each border is null until assigned, either one at a time or through SetAllTableBorders.
/// </summary>
public class DocumentTableBorders
{
    /// <summary>
    /// Border at the top of the table.
    /// </summary>
    public DocumentTableBorder TopBorder { get; set; }

    /// <summary>
    /// Border at the bottom of the table.
    /// </summary>
    public DocumentTableBorder BottomBorder { get; set; }

    /// <summary>
    /// Border at the left-hand margin of the table.
    /// </summary>
    public DocumentTableBorder LeftBorder { get; set; }

    /// <summary>
    /// Border at the right-hand margin of the table.
    /// </summary>
    public DocumentTableBorder RightBorder { get; set; }

    /// <summary>
    /// Border at the horizontal gridlines of the table.
    /// </summary>
    public DocumentTableBorder InsideHorizontalBorder { get; set; }

    /// <summary>
    /// Border at the vertical gridlines of the table.
    /// </summary>
    public DocumentTableBorder InsideVerticalBorder { get; set; }
}
