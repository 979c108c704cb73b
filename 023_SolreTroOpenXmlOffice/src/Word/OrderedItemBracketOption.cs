namespace SolreTro.OpenXml.Office.Word;

/// <summary>
/// Ordered Item Bracket Options.
/// </summary>
public enum OrderedItemBracketOption
{
    /// <summary>
    /// No Bracket.
    /// </summary>
    None,

    /// <summary>
    /// Bracket all citable items.
    /// </summary>
    AllCitableItems,

    /// <summary>
    /// Bracket each citable item.
    /// </summary>
    EachCitableItem,

    /// <summary>
    /// Do not include the citable items.
    /// </summary>
    DoNotIncludeItems,
}
