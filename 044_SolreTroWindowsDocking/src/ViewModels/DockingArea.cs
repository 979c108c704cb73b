using SolreTro.DataTypes.ViewModel;
using SolreTro.Windows.Layouts;

namespace SolreTro.Windows.Docking.ViewModels
{
    /// <summary>
    /// Docking Layout/Saved Layout
    /// </summary>
    public class DockingArea : ViewModelBase
    {
        private string layoutName;
        /// <summary>
        /// Together with MonitorArea, identifies the area; "LastUsed" is the name the save and load
        /// code reserves.
        /// </summary>
        public string LayoutName
        {
            get { return layoutName; }
            set { ChangeProperty(ref layoutName, value); }
        }

        private string savedDockingLayoutFile;
        /// <summary>
        /// Gets and sets the saved docking layout
        /// </summary>
        public string SavedDockingLayoutFile
        {
            get { return savedDockingLayoutFile; }
            set { ChangeProperty(ref savedDockingLayoutFile, value); }
        }

        private MonitorArea monitorArea;
        /// <summary>
        /// Gets and sets the Monitor Area
        /// </summary>
        public MonitorArea MonitorArea
        {
            get { return monitorArea; }
            set { ChangeProperty(ref monitorArea, value); }
        }
    }
}
