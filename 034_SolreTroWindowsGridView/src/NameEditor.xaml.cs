/*
 * Code-behind for a user control that only loads its XAML.
 */
namespace SolreTro.Windows.GridView
{
  using System.Windows;
  using System.Windows.Controls;

  public partial class NameEditor : UserControl
  {
    public NameEditor()
    {
      this.InitializeComponent();
    }
  }
}
