/*
 * Home ribbon tab loaded from XAML, which traces at Verbose level how long its InitializeComponent
 * call takes during startup.
 */
using System.Diagnostics;

using Telerik.Windows.Controls;

using SolreTro.Windows.Diagnostics;

namespace SolreTro.Windows.Word.Ribbon
{
    /// <summary>
    /// Interaction logic for HomeRibbonTab.xaml
    /// </summary>
    public partial class HomeRibbonTab : RadRibbonTab
    {
        public HomeRibbonTab()
        {
            // Timing starts here, so the second trace reports the milliseconds spent loading the
            // XAML.
            Stopwatch sw = Stopwatch.StartNew();

            StartupTracing.TraceSource.TraceEvent(TraceEventType.Verbose, 0, $"HomeRibbonTab constructor start: {sw.ElapsedMilliseconds} ms");

            InitializeComponent();

            StartupTracing.TraceSource.TraceEvent(TraceEventType.Verbose, 0, $"HomeRibbonTab InitializeComponent complete: {sw.ElapsedMilliseconds} ms");
        }
    }
}
