/*
 * Code-behind for a user control. Its constructor builds the XAML-defined content and writes a
 * verbose startup trace event before and after that step, so the trace shows how long
 * InitializeComponent takes.
 */
using System.Diagnostics;
using System.Windows;
using CitationEditor.Properties;
using CitationEditor.ViewModels;
using System.Windows.Controls;
using SolreTro.Entities;
using SolreTro.Windows.Diagnostics;
using SolreTro.Windows.Word;
using SolreTro.Windows.Word.Citation;
using SolreTro.Windows.Word.Properties;
using SolreTro.Windows.Word.ViewModels;

namespace CitationEditor.Views
{ 
    /// <summary>
    /// Interaction logic for CitationPropertyView.xaml
    /// </summary>
    public partial class CitationPropertyView : UserControl
    {
        public CitationPropertyView()
        {
            // The stopwatch starts just before the first event, so that event reports about zero
            // and the completion event reports the milliseconds spent in InitializeComponent.
            var swTotal = Stopwatch.StartNew();
            StartupTracing.TraceSource.TraceEvent(
                TraceEventType.Verbose, 0, $"CitationPropertyView constructor start: {swTotal.ElapsedMilliseconds} ms");
            InitializeComponent();
            StartupTracing.TraceSource.TraceEvent(TraceEventType.Verbose, 0,
                $"CitationPropertyView constructor complete (InitializeComponent took {swTotal.ElapsedMilliseconds} ms)");
        }
    }
}
