using System.Windows.Controls;

namespace Obnonor.UIModule.Controls;

/// <summary>
/// Interaction logic for WorkflowSelectorControl.xaml
/// </summary>
public partial class WorkflowSelectorControl : UserControl
{
    /// <summary>
    /// Builds the content declared in WorkflowSelectorControl.xaml.
    /// </summary>
    public WorkflowSelectorControl()
    {
        this.InitializeComponent();
    }
}
