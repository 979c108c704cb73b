/*
 * Opens the Define Link dialog for a newly drawn canvas link whose model is a qualified
 * relationship that still needs its qualifier chosen. It builds a workflow context from the
 * relationship's endpoints and the project metadata: the qualifier element type, the UI editor,
 * the choosable items, labels and title. The dialog is then launched without awaiting it.
 * Completing the dialog refreshes the link label, makes sure the Object3 qualifiers are queued,
 * and submits through the canvas's EventSourcingRequestManager. Cancelling the dialog, or failing
 * to launch it, rolls the created link back.
 */
using System.Collections;
using SolreTro.Api.Sdk;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Windows.Controls.ViewModels;
using SolreTro.Windows.Controls.Workflows;

namespace SolreTro.Windows.Controls;

public static class CanvasDefineLinkCoordinator
{
    /// <summary>
    /// Returns true once the dialog launch has been started, not when it finishes. It returns false
    /// when the canvas is null, when the link's model is not a qualified relationship, or when no
    /// prompt is needed.
    /// </summary>
    public static bool TryBegin(ICanvas canvas, CanvasLinkControlViewModel link)
    {
        if (canvas == null || link?.TypedWrappedObject?.ModelObject is not IQualifiedRelationship relationship)
        {
            return false;
        }

        if (!CanvasRelationshipLinker.NeedsDefineLinkPrompt(relationship))
        {
            return false;
        }

        var context = CreateContext(relationship, canvas.ProjectMetadata, canvas.EventSourcingRequestManager, canvas.ProjectId);
        // Only this path sets PersistChangesAsync. CreateEditorViewModel goes through
        // CreateContext alone, so its context has no persist delegate.
        context.PersistChangesAsync = () => canvas.SubmitCanvasChangesAsync();
        // The task is discarded, but LaunchAsync catches its own exceptions, so a failed launch is
        // logged and rolled back rather than left unobserved.
        _ = LaunchAsync(canvas, link, context);
        return true;
    }

    public static DefineLinkWorkflowContext CreateContext(
        IQualifiedRelationship relationship,
        IMetadata projectMetadata,
        EventSourcingRequestManager eventSourcingRequestManager,
        Guid projectId = default)
    {
        // The qualifier type comes from the declared type of the relationship's Object3 property,
        // found by reflection. A null relationship or a missing property gives a null type, which
        // turns off type filtering below.
        var qualifierType = CanvasLinkDiscovery.GetQualifierElementType(relationship?.GetType().GetProperty("Object3")?.PropertyType);
        var sourceBinding = CanvasLinkDiscovery.FindBinding(relationship?.Object1, relationship?.Object2);
        var linkMetadata = CanvasLinkMetadataService.Current?.Resolve(relationship?.Object1, relationship?.Object2);
        var uiEditor = CanvasLinkUiMetadata.CreateEditor(sourceBinding, linkMetadata);
        // The list name is taken, in order, from the editor's "MetadataList" parameter, then from
        // the link metadata's UIEditor1 parameter, then from a name derived from the qualifier
        // type.
        var metadataListName = GetMetadataListName(uiEditor, linkMetadata, qualifierType);
        var availableTypes = GetQualifierMetadataItems(projectMetadata, qualifierType, metadataListName);

        // If the named list produced nothing, the search is repeated across all lists, filtered by
        // type only.
        if (availableTypes.Count == 0 && !string.IsNullOrWhiteSpace(metadataListName))
        {
            availableTypes = GetQualifierMetadataItems(projectMetadata, qualifierType);
        }

        // An explicit item type name is kept. Otherwise the first available item's runtime type is
        // used, and since the items are sorted by description, that is the alphabetically first
        // item.
        if (!uiEditor.Parameters.ContainsKey("MetadataListItemTypeName") &&
            availableTypes.Count > 0)
        {
            uiEditor.Parameters["MetadataListItemTypeName"] = availableTypes[0].GetType().AssemblyQualifiedName;
        }

        return new DefineLinkWorkflowContext
        {
            Relationship = relationship,
            ProjectId = projectId,
            EventSourcingRequestManager = eventSourcingRequestManager,
            AvailableTypes = availableTypes,
            UIEditor = uiEditor,
            FieldLabel = CanvasLinkUiMetadata.GetFieldLabel(sourceBinding, linkMetadata),
            Watermark = CanvasLinkUiMetadata.GetWatermark(sourceBinding, linkMetadata),
            Title = "Define Link",
        };
    }

    public static DefineLinkViewModel CreateEditorViewModel(
        IQualifiedRelationship relationship,
        IMetadata projectMetadata,
        EventSourcingRequestManager eventSourcingRequestManager,
        Guid projectId = default)
    {
        // The view model is preselected with the relationship's current Object3 entries, so
        // existing qualifiers appear as chosen.
        var viewModel = new DefineLinkViewModel(CreateContext(relationship, projectMetadata, eventSourcingRequestManager, projectId));
        viewModel.IncludeCurrentSelections(EnumerateObject3(relationship));
        return viewModel;
    }

    /// <summary>
    /// Yields lazily each IKeyedObjectBase in Object3 when it is enumerable and skips other
    /// elements. A null relationship or a non-enumerable Object3 yields nothing.
    /// </summary>
    private static IEnumerable<IKeyedObjectBase> EnumerateObject3(IQualifiedRelationship relationship)
    {
        if (relationship?.Object3 is not IEnumerable enumerable)
        {
            yield break;
        }

        foreach (object value in enumerable)
        {
            if (value is IKeyedObjectBase keyedObject)
            {
                yield return keyedObject;
            }
        }
    }

    /// <summary>
    /// With a list name, every non-null item from lists matching that name (ignoring case) is
    /// taken, whatever its type. Without a name, items from all lists are taken when they match
    /// qualifierType, or all items when the type is null. Null lists and null items are skipped.
    /// </summary>
    public static IList<IKeyedObjectBase> GetQualifierMetadataItems(
        IMetadata metadata,
        Type qualifierType,
        string metadataListName = null)
    {
        IList<IKeyedObjectBase> items = new List<IKeyedObjectBase>();
        if (metadata?.Lists == null)
        {
            return items;
        }

        foreach (var list in metadata.Lists)
        {
            if (list?.Items == null)
            {
                continue;
            }

            var isNamedList = !string.IsNullOrWhiteSpace(metadataListName) &&
                              string.Equals(list.Name, metadataListName, StringComparison.OrdinalIgnoreCase);

            if (!isNamedList && !string.IsNullOrWhiteSpace(metadataListName))
            {
                continue;
            }

            foreach (var item in list.Items)
            {
                if (item == null)
                {
                    continue;
                }

                // Items in the named list pass even when they are not instances of qualifierType.
                // The type filter applies only when no name was given.
                if (qualifierType != null && !qualifierType.IsInstanceOfType(item) && !isNamedList)
                {
                    continue;
                }

                items.Add(item);
            }
        }

        // When a name was given but matched nothing, this falls back to scanning every list by
        // type, so a wrong list name still yields items of the right type.
        if (items.Count == 0 && !string.IsNullOrWhiteSpace(metadataListName) && qualifierType != null)
        {
            foreach (var list in metadata.Lists)
            {
                if (list?.Items == null)
                {
                    continue;
                }

                foreach (var item in list.Items)
                {
                    if (item != null && qualifierType.IsInstanceOfType(item))
                    {
                        items.Add(item);
                    }
                }
            }
        }

        // Duplicates are removed by Id, keeping the first seen. For example, an item with Id 5 in
        // lists A and B is kept once, from A. The rest are ordered by Description, or by ToString
        // for non-IMetadataItem values, in current culture ignoring case.
        return items
            .GroupBy(item => item.Id)
            .Select(group => group.First())
            .OrderBy(item => (item as IMetadataItem)?.Description ?? item.ToString() ?? string.Empty, StringComparer.CurrentCultureIgnoreCase)
            .ToList();
    }

    private static string GetMetadataListName(IUIEditor uiEditor, CanvasLinkMetadata linkMetadata, Type qualifierType)
    {
        if (uiEditor?.Parameters != null &&
            uiEditor.Parameters.TryGetValue("MetadataList", out var metadataListName) &&
            !string.IsNullOrWhiteSpace(metadataListName))
        {
            return metadataListName;
        }

        if (linkMetadata?.UIEditor1?.Parameters != null &&
            linkMetadata.UIEditor1.Parameters.TryGetValue("MetadataList", out metadataListName) &&
            !string.IsNullOrWhiteSpace(metadataListName))
        {
            return metadataListName;
        }

        return CanvasLinkUiMetadata.GetMetadataListName(qualifierType);
    }

    /// <summary>
    /// The dialog key names the workflow. The first callback runs on completion and the second on
    /// cancel, which undoes the newly created link.
    /// </summary>
    private static async Task LaunchAsync(ICanvas canvas, CanvasLinkControlViewModel link, DefineLinkWorkflowContext context)
    {
        try
        {
            await canvas.LaunchWorkflowDialogAsync(
                "SolreTro.Windows.Controls.DefineLink",
                context,
                () =>
                {
                    link.RefreshLinkLabelText();
                    // The submit is not awaited. SubmitDefineLinkChangesAsync logs its own
                    // failures, so the dialog callback returns at once.
                    _ = SubmitDefineLinkChangesAsync(canvas, link);
                },
                () => canvas.RollbackCreatedLink(link));
        }
        catch (Exception ex)
        {
            CanvasPropellerDiagnostics.Warning("Define Link dialog failed to launch for {0}: {1}", link?.TypedWrappedObject?.ModelObject?.Id, ex.Message);
            canvas.RollbackCreatedLink(link);
        }
    }

    /// <summary>
    /// It queues any missing Object3 relationships, then submits the canvas changes. It logs
    /// pending counts before and after so the effect of EnsureObject3Persisted can be compared.
    /// Failures are only logged, and the link is not rolled back here.
    /// </summary>
    private static async Task SubmitDefineLinkChangesAsync(ICanvas canvas, CanvasLinkControlViewModel link)
    {
        try
        {
            var relationship = link?.TypedWrappedObject?.ModelObject as IQualifiedRelationship;
            var requestManager = canvas?.EventSourcingRequestManager;

            // This counts pending relationship creations whose name contains "Object3", ignoring
            // case. It gives 0 when the manager or its list is null.
            var pendingObject3Count = requestManager?.RelationshipsToCreate?.Count(item => item?.RelationshipName?.IndexOf("Object3", StringComparison.OrdinalIgnoreCase) >= 0) ?? 0;
            CanvasPropellerDiagnostics.Information(
                "[DefineLink] CompletedSubmit start relationship={0} pendingObject3={1} hasChanges={2} managerNull={3}",
                relationship?.Id,
                pendingObject3Count,
                requestManager?.HasChanges,
                requestManager == null);

            if (relationship != null)
            {
                CanvasRelationshipLinker.EnsureObject3Persisted(relationship, requestManager);
            }

            var afterPendingObject3Count = requestManager?.RelationshipsToCreate?.Count(item => item?.RelationshipName?.IndexOf("Object3", StringComparison.OrdinalIgnoreCase) >= 0) ?? 0;
            CanvasPropellerDiagnostics.Information(
                "[DefineLink] CompletedSubmit afterEnsure pendingObject3={0} hasChanges={1}",
                afterPendingObject3Count,
                requestManager?.HasChanges);

            // Only logging follows the await, so resuming off the calling context does no harm.
            await canvas.SubmitCanvasChangesAsync().ConfigureAwait(false);

            CanvasPropellerDiagnostics.Information("[DefineLink] CompletedSubmit finished hasChanges={0}", requestManager?.HasChanges);
        }
        catch (Exception ex)
        {
            CanvasPropellerDiagnostics.Warning("Define Link submit failed for {0}: {1}", link?.TypedWrappedObject?.ModelObject?.Id, ex);
        }
    }
}
