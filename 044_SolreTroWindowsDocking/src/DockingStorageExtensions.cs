using System.Linq;
using SolreTro.DataTypes;
using SolreTro.Windows.Layouts;

namespace SolreTro.Windows.Docking
{
    /// <summary>
    /// Extensions to help maintain the Docking Storage object
    /// </summary>
    public static class DockingStorageExtensions
    {
        /// <summary>
        /// Returns the Monitor Area, if it doesnt exist it will create it
        /// </summary>
        /// <returns></returns>
        public static MonitorArea GetOrCreateMonitorArea(this IDockingStorage dockingStorage)
        {
            // Monitor areas are matched on MonitorAreaDetail only, so each distinct monitor setup
            // gets one entry.
            var monitorAreaCurrent = MonitorArea.GetMonitorArea();
            MonitorArea monitorArea = dockingStorage.MonitorAreas.FirstOrDefault(o => o.MonitorAreaDetail == monitorAreaCurrent.MonitorAreaDetail);
            if (monitorArea == null)
            {
                monitorArea = monitorAreaCurrent;
                // Mutates the storage in memory; nothing is written until a save runs.
                dockingStorage.MonitorAreas.Add(monitorArea);
            }

            return monitorArea;
        }
    }
}
