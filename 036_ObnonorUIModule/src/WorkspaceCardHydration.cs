using System.Threading.Tasks;

namespace Obnonor.UIModule;

/// <summary>
/// The phase of a workspace card hydrate, shown while the cards of a workspace are loaded.
/// </summary>
internal enum WorkspaceCardHydrationPhase
{
    Shells,
    Panel,
    DocumentLists,
    Properties,
    Attachments,
    Relationships
}

/// <summary>
/// The stages a card panel load reports through a <see cref="WorkspaceCardHydrationStageCallback"/>.
/// </summary>
internal enum WorkspaceCardHydrationStage
{
    /// <summary>
    /// The cards are queued; completed is the number of cards already done, total the number of
    /// document lists to load.
    /// </summary>
    Queued,

    /// <summary>
    /// The queued cards are processed; completed is the number of cards done.
    /// </summary>
    QueuedProcessed,

    /// <summary>
    /// The document lists are scheduled; total is their number.
    /// </summary>
    DocumentsScheduled,

    /// <summary>
    /// Completed document lists are loaded.
    /// </summary>
    DocumentsCompleted,

    /// <summary>
    /// The property load starts; completed is the number of cards done.
    /// </summary>
    PropertyPhaseStarted,

    /// <summary>
    /// Completed of total property loads are done.
    /// </summary>
    PropertyProgress,

    /// <summary>
    /// The attachment load starts; completed is the number of cards done.
    /// </summary>
    AttachmentsStarted,

    /// <summary>
    /// Completed of total attachment loads are done.
    /// </summary>
    AttachmentProgress
}

/// <summary>
/// Told of each stage of a card panel load, with the counts of that stage.
/// </summary>
internal delegate Task WorkspaceCardHydrationStageCallback(WorkspaceCardHydrationStage stage, int completed, int total);
