namespace Obnonor.UIModule;

/// <summary>
/// The kinds of panel data a card load reports; a <see cref="RelatedLoadProgress"/> carries the
/// name of one in its Context.
/// </summary>
public enum RelatedLoadProgressContext
{
    /// <summary>
    /// The cards' own display data (related and eager properties behind their captions).
    /// </summary>
    PanelHolds,

    /// <summary>
    /// The metadata items that the cards' properties refer to.
    /// </summary>
    NodePropertyMetadata,

    /// <summary>
    /// The attachments (documents) referenced by the cards.
    /// </summary>
    AttachmentReferences,

    /// <summary>
    /// The document lists of the cards.
    /// </summary>
    WorkOrderDocuments
}
