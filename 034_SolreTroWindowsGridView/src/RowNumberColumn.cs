/*
 * Shows each row's 1-based position in the grid's Items, reusing the cell's TextBlock when it
 * already has one. Removals from Items call Refresh so the numbers can be recomputed.
 */
namespace SolreTro.Windows.GridView
{
  using System.Collections.Specialized;
  using System.ComponentModel;
  using System.Windows;
  using System.Windows.Controls;
  using Telerik.Windows.Controls.GridView;

  internal class RowNumberColumn : Telerik.Windows.Controls.GridViewColumn
  {
    public RowNumberColumn()
    {
      this.UniqueName = Properties.Resources.RowNumberColumnUniqueName;
      this.Header = Properties.Resources.RowNumberColumnHeader;
    }

    public override FrameworkElement CreateCellElement(GridViewCell cell, object dataItem)
    {
      if (!(cell.Content is TextBlock textBlock))
      {
        textBlock = new TextBlock();
      }

      // The first item shows "1"; an item not found in Items gives -1 and shows "0".
      textBlock.Text = string.Format("{0}", this.DataControl.Items.IndexOf(dataItem) + 1);

      return textBlock;
    }

    protected override void OnPropertyChanged(PropertyChangedEventArgs args)
    {
      base.OnPropertyChanged(args);

      // A handler is attached each time DataControl changes to a non-null control with Items; only
      // Remove actions trigger Refresh.
      if (args.PropertyName == "DataControl" && this.DataControl != null && this.DataControl.Items != null)
      {
        this.DataControl.Items.CollectionChanged += (s, e) =>
        {
          if (e.Action == NotifyCollectionChangedAction.Remove)
          {
            this.Refresh();
          }
        };
      }
    }
  }
}
