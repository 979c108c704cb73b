/*
 * A WPF rich text ribbon built on Telerik's RadRichTextBoxRibbonUI that creates most of its tabs
 * only when EnsureAllTabsLoaded is called after the ribbon has rendered. The constructor gives
 * this ribbon its own list of backstage items, builds the XAML and passes that list to the
 * backstage. It also hooks DataContextChanged and Loaded so the backstage and its templates
 * content share the ribbon's DataContext. The RichTextBoxCommands dependency property sends each
 * new value to the backstage. Startup steps are timed and written to StartupTracing.
 */
using System.Collections.Generic;
using System.Windows;
using CitationEditor.Startup;
using SolreTro.Windows.Diagnostics;
using SolreTro.Windows.Word.Ribbon;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.RichTextBoxUI;
using Telerik.Windows.Documents.RichTextBoxCommands;
using System.Linq;
using System.Windows.Threading;
using System.Diagnostics;
using Telerik.Windows.Controls.Docking;
using System.Windows.Automation;
using System.Windows.Automation.Peers;

namespace CitationEditor.Ribbon
{
    /// <summary>
    /// Interaction logic for CitationEditorRichTextBoxRibbon.xaml
    /// Provides lazy-loading capability for ribbon tabs to improve startup performance
    /// </summary>
    public partial class CitationEditorRichTextBoxRibbon : RadRichTextBoxRibbonUI
    {
        public CitationEditorRichTextBoxRibbon()
        {
            var sw = Stopwatch.StartNew();
            // This runs before InitializeComponent, so the ribbon already holds its own list
            // rather than the default instance that every ribbon would otherwise share.
            SetCurrentValue(AdditionalBackstageItemsProperty, new List<RadRibbonBackstageItem>());
            StartupTracing.TraceSource.TraceEvent(TraceEventType.Verbose, 0, $"CitationEditorRichTextBoxRibbon constructor start: {sw.ElapsedMilliseconds} ms");

            StartupTracing.TraceSource.TraceEvent(TraceEventType.Verbose, 0, $"CitationEditorRichTextBoxRibbon - About to call InitializeComponent: {sw.ElapsedMilliseconds} ms");
            try
            {
                InitializeComponent();
            }
            catch (System.InvalidOperationException ex)
            {
                // Telerik navigation controls can throw InvalidOperationException while the ribbon is initialized
                StartupTracing.TraceSource.TraceEvent(TraceEventType.Error, 0, "InvalidOperationException during CitationEditorRichTextBoxRibbon InitializeComponent (Telerik Navigation controls): " + ex.Message);
                // The exception is rethrown after tracing, so building the ribbon still fails and
                // the trace records the cause.
                throw;
            }
            StartupTracing.TraceSource.TraceEvent(TraceEventType.Verbose, 0, $"CitationEditorRichTextBoxRibbon InitializeComponent complete: {sw.ElapsedMilliseconds} ms");

            // The backstage gets the same list object, not a copy, so the ribbon and the backstage
            // hold one shared list.
            RibbonBackstage.AdditionalBackstageItems = AdditionalBackstageItems;

            // The sync runs both on DataContext change and on Loaded. The data context may arrive
            // before or after the ribbon loads, and whichever happens last applies the current
            // value.
            this.DataContextChanged += CitationEditorRichTextBoxRibbon_DataContextChanged;

            Loaded += CitationEditorRichTextBoxRibbon_Loaded;

            StartupTracing.TraceSource.TraceEvent(TraceEventType.Verbose, 0, $"CitationEditorRichTextBoxRibbon constructor complete: {sw.ElapsedMilliseconds} ms");
        }

        private void CitationEditorRichTextBoxRibbon_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            SyncBackstageTemplatesDataContext();
        }

        /// <summary>
        /// Copies the ribbon's DataContext to the backstage and to its templates content, and turns
        /// on the citation templates view. When the content is a StartupNewView, it also expands
        /// the templates tree. When RibbonBackstage is null, nothing is done.
        /// </summary>
        private void SyncBackstageTemplatesDataContext()
        {
            if (RibbonBackstage != null)
            {
                RibbonBackstage.DataContext = this.DataContext;
                RibbonBackstage.ShowCitationTemplates = true;
            }

            // Because of the null-conditional operator, a null backstage or null content fails
            // this pattern match and the block is skipped.
            if (RibbonBackstage?.CitationTemplatesContent is FrameworkElement templatesContent)
            {
                templatesContent.DataContext = this.DataContext;

                if (templatesContent is StartupNewView startupNew)
                {
                    startupNew.ExpandTemplatesTree();
                }
            }
        }

        /// <summary>
        /// Handler for when the ribbon is loaded - syncs the backstage templates; lazy-loading of the tabs is triggered elsewhere
        /// </summary>
        private void CitationEditorRichTextBoxRibbon_Loaded(object sender, RoutedEventArgs e)
        {
            SyncBackstageTemplatesDataContext();
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, "CitationEditorRichTextBoxRibbon_Loaded event fired - lazy-loading will be triggered from MainWindow_Activated");
        }

        /// <summary>
        /// Set to true only after all nine tabs are added. If loading throws partway, the flag
        /// stays false, and a later call runs the whole sequence again.
        /// </summary>
        private bool lazyTabsLoaded = false;

        /// <summary>
        /// Ensures all ribbon tabs are loaded. Should be called after the ribbon has been rendered
        /// to ensure Telerik Navigation controls are properly initialized before accessing Items.Count
        /// </summary>
        internal void EnsureAllTabsLoaded()
        {
            if (lazyTabsLoaded)
                return;

            var sw = System.Diagnostics.Stopwatch.StartNew();
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Lazy-loading ribbon tabs start: {sw.ElapsedMilliseconds} ms");

            // Both catch blocks below log the exception and swallow it, so the caller never sees a
            // failure. The ribbon keeps whatever tabs were added before the error.
            try
            {
                // Items belongs to the UI thread. A call from another thread is sent there with
                // Dispatcher.Invoke, which blocks until the same method finishes on that thread.
                if (!Dispatcher.CheckAccess())
                {
                    Dispatcher.Invoke(EnsureAllTabsLoaded);
                    return;
                }

                // If the ribbon is not yet loaded or initialized, a handler is added that runs
                // this method again on Loaded. The handler is never removed. Each early call adds
                // one more handler, but after a successful load the guard makes the extra runs
                // return at once.
                if (!IsLoaded || !IsInitialized)
                {
                    StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Warning, 0, $"Lazy-loading ribbon tabs called before ribbon is fully initialized (IsLoaded={IsLoaded}, IsInitialized={IsInitialized})");
                    // Retry once the ribbon has loaded
                    this.Loaded += (s, e) => 
                    {
                        EnsureAllTabsLoaded();
                    };
                    return;
                }

                // Safe access to Items.Count after ribbon is fully loaded
                var beforeCount = Items.Count;

                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Lazy-loading ribbon tabs - current tab count: {beforeCount}");

                var tabSw = System.Diagnostics.Stopwatch.StartNew();
                // Each of the six main tabs gets an automation ID and a key tip letter: I, P, S,
                // R, W and Y. The order of the Items.Add calls sets the order in which the tabs
                // appear.
                var insertTab = new InsertRibbonTab();
                AutomationProperties.SetAutomationId(insertTab, "InsertTab");
                KeyTipService.SetAccessText(insertTab, "I");
                // Only this first Add has its own catch, which traces the error and rethrows. The
                // outer catch then traces it again and ends the method, so none of the later tabs
                // are added.
                try
                {
                    Items.Add(insertTab);
                }
                catch (System.InvalidOperationException ex)
                {
                    // This can occur if Items collection is still being initialized by the parent ribbon
                    StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Error, 0, "Failed to add InsertRibbonTab to Items collection: " + ex.Message);
                    throw;
                }
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Lazy-loaded InsertRibbonTab: {tabSw.ElapsedMilliseconds} ms");

                tabSw.Restart();
                var pageLayoutTab = new PageLayoutRibbonTab();
                AutomationProperties.SetAutomationId(pageLayoutTab, "PageLayoutTab");
                KeyTipService.SetAccessText(pageLayoutTab, "P");
                Items.Add(pageLayoutTab);
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Lazy-loaded PageLayoutRibbonTab: {tabSw.ElapsedMilliseconds} ms");

                tabSw.Restart();
                var referencesTab = new ReferencesRibbonTab();
                AutomationProperties.SetAutomationId(referencesTab, "ReferencesTab");
                KeyTipService.SetAccessText(referencesTab, "S");
                Items.Add(referencesTab);
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Lazy-loaded ReferencesRibbonTab: {tabSw.ElapsedMilliseconds} ms");

                tabSw.Restart();
                var reviewTab = new ReviewRibbonTab();
                AutomationProperties.SetAutomationId(reviewTab, "ReviewTab");
                KeyTipService.SetAccessText(reviewTab, "R");
                Items.Add(reviewTab);
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Lazy-loaded ReviewRibbonTab: {tabSw.ElapsedMilliseconds} ms");

                tabSw.Restart();
                var viewTab = new CitationEditorViewRibbonTab();
                AutomationProperties.SetAutomationId(viewTab, "CitationEditorViewTab");
                KeyTipService.SetAccessText(viewTab, "W");
                Items.Add(viewTab);
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Lazy-loaded CitationEditorViewRibbonTab: {tabSw.ElapsedMilliseconds} ms");

                tabSw.Restart();
                var helpTab = new HelpRibbonTab();
                AutomationProperties.SetAutomationId(helpTab, "HelpTab");
                KeyTipService.SetAccessText(helpTab, "Y");
                Items.Add(helpTab);
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Lazy-loaded HelpRibbonTab: {tabSw.ElapsedMilliseconds} ms");

                // Load contextual tabs
                tabSw.Restart();
                var tableToolsDesignTab = new TableToolsDesignRibbonTab();
                Items.Add(tableToolsDesignTab);
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Lazy-loaded TableToolsDesignRibbonTab (contextual): {tabSw.ElapsedMilliseconds} ms");

                tabSw.Restart();
                var tableToolsLayoutTab = new TableToolsLayoutRibbonTab();
                Items.Add(tableToolsLayoutTab);
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Lazy-loaded TableToolsLayoutRibbonTab (contextual): {tabSw.ElapsedMilliseconds} ms");

                tabSw.Restart();
                var headerFooterToolsTab = new HeaderFooterToolsRibbonTab();
                Items.Add(headerFooterToolsTab);
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Lazy-loaded HeaderFooterToolsRibbonTab (contextual): {tabSw.ElapsedMilliseconds} ms");

                lazyTabsLoaded = true;
                
                var afterCount = Items.Count;
                var loadedCount = afterCount - beforeCount;
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, $"Lazy-loading ribbon tabs complete: {sw.ElapsedMilliseconds} ms (loaded {loadedCount} tabs: {beforeCount} -> {afterCount} total tabs)");
            }
            catch (System.InvalidOperationException ex)
            {
                // Telerik.Windows.Controls.Navigation throws InvalidOperationException when trying to 
                // access Items collection before the ribbon is fully initialized
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Error, 0, "InvalidOperationException during ribbon lazy-loading (Telerik Navigation controls may not be ready): " + ex.Message);
            }
            catch (System.Exception ex)
            {
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Error, 0, "Error lazy-loading ribbon tabs: " + ex.Message);
            }
        }

        /// <summary>
        /// Property-changed callback for RichTextBoxCommandsProperty. It casts Backstage to
        /// RibbonBackstage and sets the new commands value on it, so the backstage holds the same
        /// commands object as the ribbon.
        /// </summary>
        private static void CommandsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {

            ((RibbonBackstage)((CitationEditorRichTextBoxRibbon)d).Backstage).RichTextBoxCommands = (RichTextBoxCommands)e.NewValue;
        }

        public RichTextBoxCommands RichTextBoxCommands
        {
            get { return (RichTextBoxCommands)GetValue(RichTextBoxCommandsProperty); }
            set { SetValue(RichTextBoxCommandsProperty, value); }
        }

        /// <summary>
        /// Because CommandsChanged is registered in the metadata, any change to the value, whether
        /// from code or from a binding, reaches the backstage. WPF calls it only when the new value
        /// differs from the old one.
        /// </summary>
        public static readonly DependencyProperty RichTextBoxCommandsProperty =
            DependencyProperty.Register("RichTextBoxCommands", typeof(RichTextBoxCommands), typeof(CitationEditorRichTextBoxRibbon),
            new PropertyMetadata(CommandsChanged));

        /// <summary>
        /// The default list is one instance shared by all ribbons, so the constructor gives each
        /// ribbon its own list.
        /// </summary>
        public static readonly DependencyProperty AdditionalBackstageItemsProperty =
            DependencyProperty.Register("AdditionalBackstageItems", typeof(List<RadRibbonBackstageItem>), typeof(CitationEditorRichTextBoxRibbon),
            new PropertyMetadata(new List<RadRibbonBackstageItem>()));

        /// <summary>
        /// The list is mutable, so adding to it changes the list the backstage holds. Assigning a
        /// new list changes only the ribbon's value, because the backstage was given its list once,
        /// in the constructor.
        /// </summary>
        public List<RadRibbonBackstageItem> AdditionalBackstageItems
        {
            get { return (List<RadRibbonBackstageItem>)GetValue(AdditionalBackstageItemsProperty); }
            set { SetValue(AdditionalBackstageItemsProperty, value); }
        }

        /// <summary>
        /// Does nothing when RibbonBackstage is null.
        /// </summary>
        public void SelectBackstageTemplatesTab()
        {
            RibbonBackstage?.SelectTemplatesTab();
        }
    }
}
