/*
 * Report writer view whose constructor only loads its markup and traces, at verbose level, how
 * long InitializeComponent took.
 */
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using SolreTro.Windows.Diagnostics;

namespace CitationEditor.Views
{
    public partial class ReportWriterView : UserControl
    {
        public ReportWriterView()
        {
            var viewStopwatch = Stopwatch.StartNew();

            StartupTracing.TraceSource.TraceEvent(TraceEventType.Verbose, 0, $"ReportWriterView constructor start: {viewStopwatch.ElapsedMilliseconds} ms");
            InitializeComponent();
            // The stopwatch started just before the first trace, so this reading covers
            // InitializeComponent.
            StartupTracing.TraceSource.TraceEvent(TraceEventType.Verbose, 0, $"ReportWriterView constructor complete (InitializeComponent took {viewStopwatch.ElapsedMilliseconds} ms)");
        }
    }
}
