/*
 * Shows a property editor for whatever is selected in the project. Each SelectionChanged event is
 * held for 250 ms, and only the last one in a burst is processed. That happens on the timer's
 * callback under selectionChangedLock. The handler then shows one of three things: an empty-state
 * message, a link editor for a qualified relationship, or a freshly initialized
 * PropertyGridViewModel. InitializeAsync must run before any selection events arrive, because it
 * is what subscribes to them.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using System.Linq;
using System.ComponentModel;

using SolreTro.DependencyInjection;
using SolreTro.DataTypes.Filters;
using SolreTro.Messaging;
using SolreTro.Windows.Controls.ViewModels;
using SolreTro.Windows.Controls;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;

using Obnonor.UIModule.Properties;


namespace Obnonor.UIModule.ViewModels
{
    public class PropertiesPaneControlViewModel : WrappedUIViewModel
    {
        /// <summary>
        /// Kept for the subscription made in InitializeAsync.
        /// </summary>
        private readonly IEventAggregator                       eventAggregator           = null;
        /// <summary>
        /// One-shot timer used to debounce selection changes. Each Change call restarts the 250 ms
        /// countdown.
        /// </summary>
        private readonly Timer                                  selectionChangedTimer     = null;
        /// <summary>
        /// Serializes timer callbacks so two runs never rebuild the grid or the link editor at the
        /// same time.
        /// </summary>
        private readonly object                                 selectionChangedLock      = new object();
        private readonly IGenericProvider<PropertyGridViewModel> propertyGridViewModelProvider = null;
        /// <summary>
        /// Created once with a fixed key and shared by every grid this pane builds.
        /// </summary>
        private readonly IPropertyFilter propertyFilter = null;

        private bool                 isVisible                     = false;
        private PropertyGridViewModel propertyGridViewModel         = null;
        private DefineLinkViewModel   linkEditor                    = null;
        /// <summary>
        /// Owns the running link editor. ClearLinkEditor disposes it and drops the reference.
        /// </summary>
        private QualifiedLinkEditorSession linkEditorSession        = null;
        /// <summary>
        /// Id of the relationship the current session edits. Guid.Empty means no session, so the
        /// next qualified link always starts a fresh one.
        /// </summary>
        private Guid                 linkEditorRelationshipId       = Guid.Empty;
        /// <summary>
        /// Initial text shown before anything is selected.
        /// </summary>
        private string emptyStateMessage = Obnonor.UIModule.Properties.UIModuleResources.NoItemSelectedInChooser;

        /// <summary>
        /// Most recent event that passed the filter in OnAnySelectionChanged. The timer callback
        /// reads only this one.
        /// </summary>
        private Input.SelectionChangedEventArgs lastSelectionChangedEventArgs = null;

        public PropertiesPaneControlViewModel(IEventAggregator eventAggregator, IGenericProvider<PropertyGridViewModel> propertyGridViewModelProvider, IGenericProvider<IPropertyFilter> propertyFilterProvider) : base()
        {
            this.eventAggregator = eventAggregator ?? throw new ArgumentNullException(nameof(eventAggregator));

            this.selectionChangedTimer = new Timer(SelectionChangedTimerHandler);

            this.propertyGridViewModelProvider = propertyGridViewModelProvider ?? throw new ArgumentNullException(nameof(propertyGridViewModelProvider));

            // The provider is null-checked and used once here; it is not stored.
            this.propertyFilter = (propertyFilterProvider ??
                throw new ArgumentNullException(nameof(propertyFilterProvider)))
                .Create("Obnonor.UIModule.UIPropertyPanePropertyFilter");
        }

        public bool IsVisible
        {
            get { return this.isVisible; }
            set { this.ChangeProperty(ref this.isVisible, value); }
        }

        public PropertyGridViewModel PropertyGridViewModel
        {
            get { return this.propertyGridViewModel; }
            set { this.ChangeProperty(ref this.propertyGridViewModel, value); }
        }

        public override Task InitializeAsync()
        {
            SubscribeToEvents();

            return Task.CompletedTask;
        }

        private void SubscribeToEvents()
        {
            eventAggregator.Subscribe("SolreTro.Windows.Project.SelectionChanged", OnAnySelectionChanged);
        }

        /// <summary>
        /// Two kinds of event are accepted: a non-empty selection, or an explicit ClearPropertyPane
        /// request. Any other event, such as an empty selection without that flag, is ignored, so
        /// the pane keeps what it shows.
        /// </summary>
        private void OnAnySelectionChanged(EventData eventData)
        {
            if (eventData.EventArguments is Input.SelectionChangedEventArgs eventArgs &&
                eventArgs.SelectedItems?.Count > 0)
            {
                lastSelectionChangedEventArgs = eventArgs;
                // Restarting the timer means that, for three events 100 ms apart, only the third
                // is processed, 250 ms after it arrives.
                selectionChangedTimer.Change(250, Timeout.Infinite);
            }
            else if (eventData.EventArguments is Input.SelectionChangedEventArgs clearPaneEventArgs &&
                clearPaneEventArgs.ClearPropertyPane == true)
            {
                lastSelectionChangedEventArgs = clearPaneEventArgs;
                selectionChangedTimer.Change(250, Timeout.Infinite);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread when the debounce timer fires. The checks are ordered:
        /// clear request, then missing item, then multi-selection, then qualified link, then a
        /// single object's grid.
        /// </summary>
        private void SelectionChangedTimerHandler(object state)
        {
            lock (selectionChangedLock)
            {
                var items = lastSelectionChangedEventArgs?.SelectedItems;

                // A clear request carrying items is not treated as a clear. It falls through and
                // is handled like a normal selection.
                if ((lastSelectionChangedEventArgs?.ClearPropertyPane ==  true) && 
                    (items == null || items.Count == 0))
                {
                    ClearLinkEditor();
                    this.PropertyGridViewModel = null;
                    this.EmptyStateMessage = UIModuleResources.SelectedItemHasNoProperties;

                    return;
                }

                var selectedObject = items?.FirstOrDefault();

                // A null first element leaves the pane unchanged.
                if(null == selectedObject)
                {
                    return;
                }

                // More than one selected item shows no grid. For example, selecting two nodes
                // leaves the pane empty with the "no item selected" message.
                if (items.Count > 1)
                {
                    ClearLinkEditor();
                    this.PropertyGridViewModel = null;
                    this.EmptyStateMessage = UIModuleResources.NoItemSelectedInChooser;
                    return;
                }

                if (lastSelectionChangedEventArgs?.SelectedQualifiedLink != null)
                {
                    ShowQualifiedLinkEditor(lastSelectionChangedEventArgs.SelectedQualifiedLink);
                    // LinkEditor stays null when the link needs no define-link editor or the
                    // session could not start. In that case the link's own object gets a property
                    // grid below.
                    if (LinkEditor != null)
                    {
                        return;
                    }
                }

                // A plain object was selected, so any open link session is disposed.
                ClearLinkEditor();

                // The grid is rebuilt only when the selected Id differs from the current target,
                // so reselecting the same object keeps its grid and state. A null grid always
                // compares unequal, so one is created.
                if (propertyGridViewModel?.TargetInstance.Id != selectedObject.Id)
                {
                    var newPropertyGridViewModel                    = this.propertyGridViewModelProvider.Create();
                    newPropertyGridViewModel.PropertyFilter         = this.propertyFilter;
                    newPropertyGridViewModel.TargetInstance         = selectedObject as ViewModelBase;
                    // False when the target is not a ViewModelBase or has no metadata.
                    newPropertyGridViewModel.ShouldAllowCustomImage = newPropertyGridViewModel.TargetInstance?.ModelTypeMetadata?.SupportsCustomIcon ?? false;
                    // Blocks this callback, while still holding the lock, until the new grid
                    // finishes initializing. The grid is therefore published only after it is
                    // initialized.
                    Task.Run(() => newPropertyGridViewModel.InitializeAsync()).ConfigureAwait(false).GetAwaiter().GetResult();
                    this.PropertyGridViewModel                      = newPropertyGridViewModel;
                }
                this.EmptyStateMessage = UIModuleResources.NoItemSelectedInChooser;
            }
        }

        public string EmptyStateMessage
        {
            get { return this.emptyStateMessage; }
            private set { this.ChangeProperty(ref this.emptyStateMessage, value); }
        }

        public DefineLinkViewModel LinkEditor
        {
            get { return this.linkEditor; }
            private set { this.ChangeProperty(ref this.linkEditor, value); }
        }

        /// <summary>
        /// Opens or reuses the define-link editor for a relationship. If the relationship does not
        /// need one, LinkEditor is left null so the caller falls back to a grid.
        /// </summary>
        private void ShowQualifiedLinkEditor(CanvasLinkControlViewModel link)
        {
            var relationship = link?.TypedWrappedObject?.ModelObject as IQualifiedRelationship;
            if (relationship == null || !CanvasLinkDiscovery.RequiresDefineLink(relationship))
            {
                ClearLinkEditor();
                return;
            }

            // Selecting the same relationship again keeps the existing session and editor, and
            // only hides the grid.
            if (this.linkEditorRelationshipId == relationship.Id && this.LinkEditor != null)
            {
                this.PropertyGridViewModel = null;
                this.EmptyStateMessage = UIModuleResources.NoItemSelectedInChooser;
                return;
            }

            // A different relationship disposes the previous session before the new one starts.
            ClearLinkEditor();

            this.linkEditorSession = QualifiedLinkEditorSession.Start(link);
            this.linkEditorRelationshipId = relationship.Id;
            // Start may yield null. In that case LinkEditor is null and the caller shows a grid
            // instead.
            this.LinkEditor = this.linkEditorSession?.ViewModel;
            this.PropertyGridViewModel = null;
            this.EmptyStateMessage = UIModuleResources.NoItemSelectedInChooser;
        }

        /// <summary>
        /// Run before every other change of what the pane shows, so at most one session is ever
        /// held.
        /// </summary>
        private void ClearLinkEditor()
        {
            this.linkEditorSession?.Dispose();
            this.linkEditorSession = null;
            this.linkEditorRelationshipId = Guid.Empty;
            this.LinkEditor = null;
        }
    }
}
