/*
 * The constructor times the loading of the view's XAML with a Stopwatch. It writes verbose start
 * and completion events to StartupTracing's trace source.
 */
using System.Diagnostics;
using System.Windows.Controls;
using SolreTro.Platform.ViewModel;
using SolreTro.Windows.Diagnostics;

namespace CitationEditor.Views
{
    /// <summary>
    /// Interaktionslogik für CitationEditorView.xaml
    /// </summary>
    public partial class CitationEditorView : UserControl
    {
        public CitationEditorView()
        {
            Stopwatch builderStopwatch = Stopwatch.StartNew();
            StartupTracing.TraceSource.TraceEvent(
                TraceEventType.Verbose,
                0,
                $"CitationEditorView constructor start: {builderStopwatch.ElapsedMilliseconds} ms");

            InitializeComponent();

            // The figure is measured from when the Stopwatch started, so it covers
            // InitializeComponent plus the first trace call.
            StartupTracing.TraceSource.TraceEvent(
                TraceEventType.Verbose,
                0,
                $"CitationEditorView constructor complete (InitializeComponent took {builderStopwatch.ElapsedMilliseconds} ms)");
        }
    }
}
