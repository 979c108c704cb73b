/*
 * A bound column that builds its display and edit cells from DataTemplates found by resource key,
 * with both keys held in string dependency properties. Each creation method looks the key up
 * through the cell's column, instantiates the template with LoadContent and returns the root
 * element. It returns null when the key is null, no resource is found, the resource is not a
 * DataTemplate, or the template's root is not a FrameworkElement.
 */
namespace SolreTro.Windows.GridView
{
  using System.Windows;
  using Telerik.Windows.Controls;
  using Telerik.Windows.Controls.GridView;

  public class LostFocusColumn : GridViewBoundColumnBase
  {
    /// <summary>
    /// The display key has a fixed default, so display cells get a template without any setup;
    /// setting the key to null makes CreateCellElement return null.
    /// </summary>
    public static readonly DependencyProperty CellTemplateNameProperty =
      DependencyProperty.Register(
        "CellTemplateName",
        typeof(string),
        typeof(LostFocusColumn),
        new PropertyMetadata("SolreTro.Windows.Controls.LostFocusCustomEditor"));

    /// <summary>
    /// Identifies the <see cref="CellEditTemplateName" /> dependency property.
    /// </summary>
    public static readonly DependencyProperty CellEditTemplateNameProperty =
      DependencyProperty.Register(
        "CellEditTemplateName",
        typeof(string),
        typeof(LostFocusColumn));

    public override FrameworkElement CreateCellElement(GridViewCell cell, object dataItem)
    {
      if (this.CellTemplateName == null)
      {
        return null;
      }

      // TryFindResource starts at the column and walks up the resource lookup chain; LoadContent
      // creates a new element on every call.
      DataTemplate dataTemplate = cell.Column.TryFindResource(this.CellTemplateName) as DataTemplate;

      return dataTemplate?.LoadContent() as FrameworkElement;
    }

    /// <summary>
    /// CellEditTemplateName has no default, so no edit element is created until a key is assigned.
    /// </summary>
    public override FrameworkElement CreateCellEditElement(GridViewCell cell, object dataItem)
    {
      if (this.CellEditTemplateName == null)
      {
        return null;
      }

      DataTemplate dataTemplate = cell.Column.TryFindResource(this.CellEditTemplateName) as DataTemplate;

      return dataTemplate?.LoadContent() as FrameworkElement;
    }

    public string CellTemplateName
    {
      get { return (string)this.GetValue(CellTemplateNameProperty); }
      set { this.SetValue(CellTemplateNameProperty, value); }
    }

    public string CellEditTemplateName
    {
      get { return (string)this.GetValue(CellEditTemplateNameProperty); }
      set { this.SetValue(CellEditTemplateNameProperty, value); }
    }
  }
}
