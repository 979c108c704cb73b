/*
 * Describes a designed group of docking panes: its name, whether it is used, whether several
 * instances are allowed, the pane designs it holds, and a SetDefaults method.
 */
using System.Collections.Generic;
using SolreTro.DataTypes;

namespace SolreTro.Windows.Docking
{
    public interface IDockingDesignGroup : IKeyedObjectBase
    {
        #region Database

        public bool IsDockingPane { get; set; }

        #endregion

        #region Designed

        public string Name { get; set; }

        public bool IsUsed { get; set; }

        public bool AllowMultiple { get; set; }

        public ICollection<IDockingPaneDesign> DockingPaneDesigns { get; set; }

        #endregion

        #region Methods

        public void SetDefaults();

        #endregion
    }
}
