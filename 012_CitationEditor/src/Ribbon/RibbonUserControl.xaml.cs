/*
 * Hosts the citation ribbon and gives callers ways to create it ahead of display, to select its
 * first item, to load every tab and to open the backstage templates tab. Most members find the
 * CitationEditorRichTextBoxRibbon among descendants and do nothing, or report false, when it has
 * not been created. Timing is written to StartupTracing.
 */
using CitationEditor.Services;
using SolreTro.Windows;
using SolreTro.Windows.Diagnostics;
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace CitationEditor.Ribbon
{
    public partial class RibbonUserControl : UserControl
    {
        #region Properties

        #region Dependency Properties

        /// <summary>
        /// Plain dependency property with no default or change callback.
        /// </summary>
        public static readonly DependencyProperty BackstageClippingElementProperty =
               DependencyProperty.Register(nameof(BackstageClippingElement), typeof(FrameworkElement),
                   typeof(RibbonUserControl));

        #endregion
                          
        #region Instance Properties

        public FrameworkElement BackstageClippingElement
        {
            get => (FrameworkElement)GetValue(BackstageClippingElementProperty);
            set => SetValue(BackstageClippingElementProperty, value);
        }

        #endregion

        #endregion

        #region Constructors

        public RibbonUserControl()
        {
            var constructorStopwatch = Stopwatch.StartNew();

            // This first reading is taken just after the stopwatch starts; the second one measures
            // InitializeComponent.
            StartupTracing.TraceSource.TraceEvent(TraceEventType.Verbose, 0, $"RibbonUserControl constructor start: {constructorStopwatch.ElapsedMilliseconds} ms");
            InitializeComponent();
            StartupTracing.TraceSource.TraceEvent(TraceEventType.Verbose, 0, $"RibbonUserControl constructor complete (InitializeComponent took {constructorStopwatch.ElapsedMilliseconds} ms)");
        }

        #endregion

        #region Methods

        ///<summary>Focuses the first item in the <see cref="RadRibbonView"/> on the <see cref="RibbonUserControl"/>.</summary>
        public void SetFirstRibbonItem()
        {
            try
            {
                var ribbon = this.FindDescendant(typeof(RadRibbonView)) as RadRibbonView;
                // Leaves immediately when the ribbon is missing, not loaded, or empty.
                if (ribbon == null || !ribbon.IsLoaded || ribbon.Items == null || ribbon.Items.Count <= 0)
                    return;

                // Selection is deferred to Loaded priority. Items are counted again inside, since
                // the collection can change before the callback runs.
                ribbon.Dispatcher.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        if (ribbon.Items.Count > 0)
                            ribbon.SelectedItem = ribbon.Items[0];
                    }
                    catch (InvalidOperationException ex)
                    {
                        StartupTracing.TraceSource.TraceEvent(TraceEventType.Warning, 0,
                            $"Failed to set first ribbon item (InvalidOperationException): {ex.Message}");
                    }
                }), System.Windows.Threading.DispatcherPriority.Loaded);
            }
            catch (InvalidOperationException ex)
            {
                StartupTracing.TraceSource.TraceEvent(TraceEventType.Warning, 0,
                    $"SetFirstRibbonItem failed (InvalidOperationException): {ex.Message}");
            }
        }

        /// <summary>
        /// Reports whether the CitationEditorRichTextBoxRibbon is already among this control's
        /// descendants.
        /// </summary>
        public bool IsRibbonShellMaterialized()
        {
            return this.FindDescendant(typeof(CitationEditorRichTextBoxRibbon)) != null;
        }

        /// <summary>
        /// Forces the template and a layout pass at the given size, 1280 by 180 by default, so the
        /// ribbon exists before the control is shown; it returns whether the ribbon was found
        /// afterwards.
        /// </summary>
        public bool EnsureRibbonShellMaterialized(double width = 1280, double height = 180)
        {
            if (this.IsRibbonShellMaterialized())
                return true;

            Stopwatch sw = Stopwatch.StartNew();
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, "RibbonUserControl.EnsureRibbonShellMaterialized start");

            ContentControl contentControl = this.ContentControl;
            // This exit comes after the start trace and writes no completion trace.
            if (contentControl == null)
                return false;

            // Runs only when our selector is set, content exists and no template is assigned yet;
            // the selected template is then set directly.
            if (contentControl.ContentTemplateSelector is RibbonContentTemplateSelector ribbonContentTemplateSelector &&
                contentControl.Content != null &&
                contentControl.ContentTemplate == null)
            {
                DataTemplate ribbonTemplate = ribbonContentTemplateSelector.SelectTemplate(contentControl.Content, contentControl);
                if (ribbonTemplate != null)
                    contentControl.ContentTemplate = ribbonTemplate;
            }

            contentControl.ApplyTemplate();

            Size size = new Size(width, height);
            // Measure, Arrange and UpdateLayout produce the template's visual tree even when the
            // control is not yet in a displayed window.
            this.Measure(size);
            this.Arrange(new Rect(0, 0, width, height));
            this.UpdateLayout();

            bool wasMaterialized = this.IsRibbonShellMaterialized();
            StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0,
                $"RibbonUserControl.EnsureRibbonShellMaterialized complete: {sw.ElapsedMilliseconds} ms, materialized={wasMaterialized}");
            return wasMaterialized;
        }

        /// <summary>
        /// Forces lazy-loading of all hidden ribbon tabs.
        /// </summary>
        public void EnsureAllRibbonTabsLoaded()
        {
            // A missing ribbon is traced as a warning rather than failing.
            var ribbon = this.FindDescendant(typeof(CitationEditorRichTextBoxRibbon)) as CitationEditorRichTextBoxRibbon;
            if (ribbon != null)
            {
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Verbose, 0, "RibbonUserControl.EnsureAllRibbonTabsLoaded called - triggering ribbon lazy-loading");
                ribbon.EnsureAllTabsLoaded();
            }
            else
            {
                StartupTracing.TraceSource.TraceEventAsync(TraceEventType.Warning, 0, "RibbonUserControl.EnsureAllRibbonTabsLoaded - CitationEditorRichTextBoxRibbon not found");
            }
        }


        #region Ribbon Tab Selection

        ///<summary>Selects the Template Management tab in the backstage <see cref="RibbonTab"/>.</summary>
        public void SelectBackstageTemplatesTab()
        {
            (this.FindDescendant(typeof(CitationEditorRichTextBoxRibbon))
                    as CitationEditorRichTextBoxRibbon)?.SelectBackstageTemplatesTab();
        }

        #endregion

        #endregion
    }
}
