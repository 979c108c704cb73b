/*
 * Holds a named, described set of grid filter settings, with each property assigned through the
 * base class's ChangeProperty.
 */
using System.Collections.Generic;
using Telerik.Windows.Data;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Windows.GridView.Serialization;

namespace SolreTro.Windows.GridView;

public class GridFilterStorage: ViewModelBase
{
    #region Public Properties
    private string name;

    public string Name
    {
        get
        {
            return name;
        }
        set
        {
            this.ChangeProperty(ref name, value);
        }
    }

    private string detail;

    public string Detail
    {
        get
        {
            return detail;
        }
        set
        {
            this.ChangeProperty(ref detail, value);
        }
    }

    /// <summary>
    /// The setter replaces only the reference, so adding to or changing items inside the current
    /// sequence does not pass through ChangeProperty.
    /// </summary>
    private IEnumerable<FilterSetting> filterSettings;

    public IEnumerable<FilterSetting> FilterSettings
    {
        get
        {
            return filterSettings;
        }
        set
        {
            this.ChangeProperty(ref filterSettings, value);
        }
    }
    #endregion
}
