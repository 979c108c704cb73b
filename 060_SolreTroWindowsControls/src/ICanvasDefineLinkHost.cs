/*
 * Lists what definition-link modals need from their canvas: project metadata and id, loaded
 * metadata items by type, the event-sourcing request manager, rollback of a created link, change
 * submission and workflow launching with completion and abort callbacks.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SolreTro.Api.Sdk;
using SolreTro.DataTypes;

namespace SolreTro.Windows.Controls;

/// <summary>
/// Services required by canvas modals launched from definition links.
/// </summary>
public interface ICanvasDefineLinkHost
{
    IMetadata ProjectMetadata { get; }

    Guid ProjectId { get; }

    IEnumerable<IMetadataItem> GetLoadedMetadataItems(Type itemType);

    EventSourcingRequestManager EventSourcingRequestManager { get; }

    void RollbackCreatedLink(ViewModels.CanvasLinkControlViewModel link);

    Task SubmitCanvasChangesAsync();

    Task LaunchWorkflowDialogAsync(string workflowName, object context, Action completed, Action aborted);
}
