/*
 * Ties a qualified-relationship link on the canvas to a DefineLinkViewModel and writes type
 * selections back to the relationship after they settle. Start creates a session only for links
 * whose model object is an IQualifiedRelationship. Each change to SelectedTypes restarts a
 * one-shot 300 ms timer, and the timer posts ApplyPendingSelections back to the synchronization
 * context that raised the first change. Applying is skipped when the selected Ids equal those
 * already on the relationship, and otherwise updates the link label and submits canvas changes.
 * Dispose unhooks the handler and stops the timer, and the disposed flag makes later callbacks
 * return early.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using SolreTro.DataTypes;
using SolreTro.Windows.Controls.ViewModels;

namespace SolreTro.Windows.Controls
{
    public sealed class QualifiedLinkEditorSession : IDisposable
    {
        private const int ApplyDelayMilliseconds = 300;

        private readonly CanvasLinkControlViewModel link;
        private readonly IQualifiedRelationship relationship;
        private readonly Timer applyTimer;

        private SynchronizationContext syncContext;
        /// <summary>
        /// 0 while active and 1 once disposed. It is an int so that Interlocked and Volatile can be
        /// used across the timer and UI threads.
        /// </summary>
        private int disposed;

        private QualifiedLinkEditorSession(CanvasLinkControlViewModel link, IQualifiedRelationship relationship)
        {
            this.link = link;
            this.relationship = relationship;
            var canvas = link.Canvas;
            ViewModel = CanvasDefineLinkCoordinator.CreateEditorViewModel(relationship, canvas?.ProjectMetadata, canvas?.EventSourcingRequestManager, canvas?.ProjectId ?? Guid.Empty);

            var metadataItemType = ResolveMetadataItemType(ViewModel);
            // The item type comes from the editor's parameters and may be null when the name does
            // not resolve.
            ViewModel.SetCanvasLoadedItems(canvas?.GetLoadedMetadataItems(metadataItemType));

            // Created without a due time, so the timer stays idle until the first selection change
            // starts it.
            applyTimer = new Timer(OnApplyTimer);
            ViewModel.SelectedTypes.CollectionChanged += OnSelectedTypesChanged;
        }

        public DefineLinkViewModel ViewModel { get; }

        public static QualifiedLinkEditorSession Start(CanvasLinkControlViewModel link)
        {
            if (link?.TypedWrappedObject?.ModelObject is not IQualifiedRelationship relationship)
            {
                return null;
            }

            return new QualifiedLinkEditorSession(link, relationship);
        }

        public void ApplyPendingSelections()
        {
            if (Volatile.Read(ref disposed) != 0 || ViewModel == null || relationship == null)
            {
                return;
            }

            var selected = ViewModel.GetSelectedTypes();
            // Comparing first avoids writing and submitting the canvas when the user ends on the
            // selection the relationship already has.
            if (SameSelection(relationship, selected))
            {
                return;
            }

            CanvasRelationshipLinker.ApplyQualifiedLinkTypes(relationship, selected, link.Canvas?.EventSourcingRequestManager);
            link.RefreshLinkLabelText();

            // Submits only when applying produced pending changes.
            if (link.Canvas?.EventSourcingRequestManager?.HasChanges == true)
            {
                link.Canvas.SubmitCanvasChangesAsync();
            }
        }

        public void Dispose()
        {
            // Exchange lets only the first Dispose call proceed, even when several threads race.
            if (Interlocked.Exchange(ref disposed, 1) != 0)
            {
                return;
            }

            ViewModel.SelectedTypes.CollectionChanged -= OnSelectedTypesChanged;
            applyTimer.Dispose();
        }

        private void OnSelectedTypesChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Changes made while the view model suppresses applying, or before its selection is
            // ready, do not start the timer.
            if (Volatile.Read(ref disposed) != 0 || ViewModel.SuppressSelectionApply || !ViewModel.IsSelectionReady)
            {
                return;
            }

            if (syncContext == null)
            {
                // Captured on the first change, on the thread that raised it, so later applies run
                // back on that context.
                syncContext = SynchronizationContext.Current;
            }

            // Each change pushes the single firing back to 300 ms after itself. Changes at 0, 100
            // and 250 ms therefore lead to one apply at about 550 ms.
            applyTimer.Change(ApplyDelayMilliseconds, Timeout.Infinite);
        }

        private void OnApplyTimer(object state)
        {
            if (Volatile.Read(ref disposed) != 0)
            {
                return;
            }

            if (syncContext != null)
            {
                // The timer callback runs on a pool thread, so the apply is posted back instead of
                // touching the view model here.
                syncContext.Post(_ => ApplyPendingSelections(), null);
            }
            else
            {
                ApplyPendingSelections();
            }
        }

        private static bool SameSelection(IQualifiedRelationship relationship, IList<IKeyedObjectBase> selected)
        {
            var existingIds = new HashSet<Guid>();
            if (relationship?.Object3 is System.Collections.IEnumerable existing)
            {
                foreach (var item in existing)
                {
                    if (item is IKeyedObjectBase keyed)
                    {
                        existingIds.Add(keyed.Id);
                    }
                }
            }

            // A set comparison ignores order and duplicates. Existing {A, B} against selected [B,
            // A, A] counts as the same, and a null selection is treated as empty.
            var selectedIds = new HashSet<Guid>((selected ?? Array.Empty<IKeyedObjectBase>()).Select(item => item.Id));
            return existingIds.SetEquals(selectedIds);
        }

        private static Type ResolveMetadataItemType(DefineLinkViewModel viewModel)
        {
            if (viewModel?.UIEditor?.Parameters != null &&
                viewModel.UIEditor.Parameters.TryGetValue("MetadataListItemTypeName", out var typeName) &&
                !string.IsNullOrWhiteSpace(typeName))
            {
                // Type.GetType returns null for a name it cannot resolve, and that null is passed
                // on as the item type.
                return Type.GetType(typeName);
            }

            return null;
        }
    }
}
