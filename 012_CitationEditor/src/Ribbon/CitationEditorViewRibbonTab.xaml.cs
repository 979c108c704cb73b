/*
 * Ribbon tab that writes startup diagnostics when it is built. The constructor logs its own timing
 * and the type of the code that created it to the startup trace source, then loads its markup. It
 * also exposes a bindable flag, ShowDocumentViews, which defaults to true.
 */
using CitationEditor.ViewModels;
using SolreTro.Windows.Diagnostics;
using System.Diagnostics;
using System.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Docking;

     namespace CitationEditor.Ribbon
{
    /// <summary>
    /// Interaction logic for CitationEditorViewRibbonTab.xaml
    /// </summary>
    public partial class CitationEditorViewRibbonTab : RadRibbonTab
    {
        public CitationEditorViewRibbonTab()
        {
            var stopwatch = Stopwatch.StartNew();
            StartupTracing.TraceSource.TraceEvent(TraceEventType.Verbose, 0, $"CitationEditorViewRibbonTab constructor start: {stopwatch.ElapsedMilliseconds} ms");
            
            // Track who is creating this tab to identify unwanted eager loading
            var stackTrace = new StackTrace(1); // Skip 1 frame to get the caller
            // StackTrace(1) skips the constructor's own frame, so frame 0 is the caller. Any null
            // along the chain is logged as "Unknown".
            var callerType = stackTrace.GetFrame(0)?.GetMethod()?.DeclaringType?.FullName ?? "Unknown";
            StartupTracing.TraceSource.TraceEvent(TraceEventType.Warning, 0, $"CitationEditorViewRibbonTab being constructed from: {callerType} (this tab should be lazy-loaded)");
            
            InitializeComponent();
            // The stopwatch started on entry, so this figure also includes the stack capture and
            // the earlier trace calls, not only InitializeComponent.
            StartupTracing.TraceSource.TraceEvent(TraceEventType.Verbose, 0, $"CitationEditorViewRibbonTab constructor complete (InitializeComponent took {stopwatch.ElapsedMilliseconds} ms)");
        }

        /// <summary>
        /// The default of true applies until a binding or setter stores another value.
        /// </summary>
        public static readonly DependencyProperty ShowDocumentViewsProperty =
            DependencyProperty.Register("ShowDocumentViews", typeof(bool),
                typeof(CitationEditorViewRibbonTab), new PropertyMetadata(true));




        public bool ShowDocumentViews
        {
            get { return (bool)GetValue(ShowDocumentViewsProperty); }
            set { SetValue(ShowDocumentViewsProperty, value); }
        }
    }
}
