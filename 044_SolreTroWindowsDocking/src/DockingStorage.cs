using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Windows.Docking.ViewModels;
using SolreTro.Windows.Layouts;

namespace SolreTro.Windows.Docking
{
    /// <summary>
    /// The Monitor Docking Area are to be stored as persistent data on the PC, for the Docking Manager to Load and Save the Open Close Positions of a Monitor and Window
    /// </summary>
    public class DockingStorage : ViewModelBase, IDockingStorage
    {
        /// <summary>
        /// Both collections are replaced by SetDefaults, so code that holds on to an old collection
        /// won't see later additions.
        /// </summary>
        private ICollection<MonitorArea> monitorAreas;
        /// <summary>
        /// Gets and Sets the value of MonitorAreas
        /// </summary>
        public ICollection<MonitorArea> MonitorAreas
        {
            get { return monitorAreas; }
            set { ChangeProperty(ref monitorAreas, value); }
        }

        private ICollection<DockingArea> dockingAreas;
        /// <summary>
        /// Gets and Sets the value of DockingAreas
        /// </summary>
        public ICollection<DockingArea> DockingAreas
        {
            get { return dockingAreas; }
            set { ChangeProperty(ref dockingAreas, value); }
        }

        ///<inheritdoc/>
        public override void SetDefaults()
        {
            base.SetDefaults();
            MonitorAreas = new System.Collections.ObjectModel.ObservableCollection<MonitorArea>();
            DockingAreas = new System.Collections.ObjectModel.ObservableCollection<DockingArea>();
        }

        /// <summary>
        /// A missing file yields empty defaults, while an existing file is deserialized as is, so
        /// SetDefaults is not run on loaded data and a file holding "null" gives a null result.
        /// </summary>
        public static IDockingStorage LoadOrCreateDockingStorage(string filePath)
        {
            DockingStorage dockingStorage;

            if (File.Exists(filePath))
            {
                // Deserialization throws on malformed JSON; this method does not catch that.
                dockingStorage = JsonSerializer.Deserialize<DockingStorage>(File.ReadAllText(filePath));
            }
            else
            {
                dockingStorage = new DockingStorage();
                dockingStorage.SetDefaults();
            }

            return dockingStorage;
        }
    }
}
