/*
 * Extension methods that scroll a given row and column of a grid into view, queuing the scroll on
 * the grid's dispatcher instead of running it at once.
 */
namespace SolreTro.Windows.GridView
{
  using System;
  using System.Windows.Threading;
  using Telerik.Windows.Controls;
  using Telerik.Windows.Controls.GridView;

  public static class RadGridViewExtensions
  {
    public static void ScrollItemColumnIntoView(this GridViewDataControl instance, int rowIndex, GridViewColumn column)
    {
      // Valid indexes are 0 to Count-1: with 5 items, 5 throws, and with no items every index
      // throws.
      if (rowIndex < 0 || rowIndex > instance.Items.Count - 1)
      {
        throw new ArgumentOutOfRangeException("rowIndex");
      }

      Action action = () => instance.ScrollIndexIntoView(rowIndex, column);
      // On the UI thread the scroll waits for Loaded priority so pending layout runs first; other
      // threads post it at Normal priority.
      if (instance.CheckAccess())
      {
        instance.Dispatcher.BeginInvoke(action, DispatcherPriority.Loaded);
      }
      else
      {
        instance.Dispatcher.BeginInvoke(action);
      }
    }

    public static void ScrollItemLastColumnIntoView(this GridViewDataControl instance, int rowIndex)
    {
      // With no columns, null is passed as the column.
      var column = instance.Columns.Count == 0 ? null : instance.Columns[instance.Columns.Count - 1];
      instance.ScrollItemColumnIntoView(rowIndex, column);
    }
  }
}
