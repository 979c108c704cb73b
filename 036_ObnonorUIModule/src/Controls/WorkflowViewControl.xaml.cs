using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Obnonor.UIModule.Controls;

/// <summary>
/// Interaction logic for WorkflowViewControl.xaml
/// </summary>
public partial class WorkflowViewControl : WorkflowControl
{
	/// <summary>
	/// Builds the XAML content; workflow behaviour is inherited from WorkflowControl.
	/// </summary>
	public WorkflowViewControl()
	{
		this.InitializeComponent();
	}
}
