/*
 * Holds a named, described grid layout together with a MonitorArea, with each property assigned
 * through the base class's ChangeProperty.
 */
using SolreTro.DataTypes.ViewModel;
using SolreTro.Windows.Layouts;

namespace SolreTro.Windows.GridView;

public class GridLayoutStorage: ViewModelBase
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

    private MonitorArea monitorArea;

    public MonitorArea MonitorArea
    {
        get
        {
            return monitorArea;
        }
        set
        {
            this.ChangeProperty(ref monitorArea, value);
        }
    }
    #endregion
}
