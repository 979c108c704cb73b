using System.Windows.Controls;

namespace Obnonor.UIModule.Controls;

/// <summary>
/// Interaction logic for TagsControl.xaml
/// </summary>
public partial class TagsControl : UserControl
{
    /// <summary>
    /// Builds the content declared in TagsControl.xaml.
    /// </summary>
    public TagsControl()
    {
        this.InitializeComponent();
    }
}
