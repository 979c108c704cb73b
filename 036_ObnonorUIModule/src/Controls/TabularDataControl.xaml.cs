using System.Windows.Controls;

namespace Obnonor.UIModule.Controls;

/// <summary>
/// Interaction logic for TabularDataControl.xaml
/// </summary>
public partial class TabularDataControl : UserControl
{
	/// <summary>
	/// Builds the content declared in TabularDataControl.xaml.
	/// </summary>
	public TabularDataControl()
	{
		this.InitializeComponent();
	}
}
