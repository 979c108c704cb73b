/*
 * Holds a grid view's stored filters, stored layouts and monitor areas as observable collections,
 * plus an identifier object. SetDefaults replaces all three collections with new empty ones so
 * items can be added straight away. The identifier is not touched there and stays at whatever
 * value it had.
 */
namespace SolreTro.Windows.GridView
{
  using System.Collections.ObjectModel;
  using SolreTro.DataTypes.ViewModel;
  using SolreTro.Windows.Layouts;

  public class GridViewStorage : ViewModelBase
  {
    private ObservableCollection<GridFilterStorage> gridFilterStorages;
    private ObservableCollection<GridLayoutStorage> gridLayoutStorages;
    private GridViewIdentifierProperty gridViewIdentifierProperty;

    public ObservableCollection<MonitorArea> MonitorAreas
    {
      get;
      set;
    }

    public ObservableCollection<GridFilterStorage> GridFilterStorages
    {
      get
      {
        return this.gridFilterStorages;
      }

      set
      {
        // Like the other two wrapped properties, the setter goes through ChangeProperty with the
        // backing field, whereas MonitorAreas is a plain auto-property.
        this.ChangeProperty(ref this.gridFilterStorages, value);
      }
    }

    public ObservableCollection<GridLayoutStorage> GridLayoutStorages
    {
      get
      {
        return this.gridLayoutStorages;
      }

      set
      {
        this.ChangeProperty(ref this.gridLayoutStorages, value);
      }
    }

    public GridViewIdentifierProperty GridViewIdentifierProperty
    {
      get
      {
        return this.gridViewIdentifierProperty;
      }

      set
      {
        this.ChangeProperty(ref this.gridViewIdentifierProperty, value);
      }
    }

    /// <summary>
    /// Calls the base defaults first, then swaps in fresh collections, dropping any filters,
    /// layouts or monitor areas held before.
    /// </summary>
    public override void SetDefaults()
    {
      base.SetDefaults();

      this.MonitorAreas = new ObservableCollection<MonitorArea>();
      this.GridFilterStorages = new ObservableCollection<GridFilterStorage>();
      this.GridLayoutStorages = new ObservableCollection<GridLayoutStorage>();
    }
  }
}
