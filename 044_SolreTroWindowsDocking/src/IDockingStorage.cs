/*
 * Describes a stored docking configuration: the monitor areas and docking areas it holds, plus a
 * SetDefaults method.
 */
using SolreTro.DataTypes;
using SolreTro.Windows.Docking.ViewModels;
using SolreTro.Windows.Layouts;
using System.Collections.Generic;

namespace SolreTro.Windows.Docking
{
    public interface IDockingStorage : IKeyedObjectBase
    {
        #region Designed

        public ICollection<MonitorArea> MonitorAreas { get; set; }

        public ICollection<DockingArea> DockingAreas { get; set; }

        #endregion

        #region Methods

        public void SetDefaults();

        #endregion
    }
}
