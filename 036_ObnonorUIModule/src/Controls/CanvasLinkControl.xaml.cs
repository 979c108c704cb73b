/*
 * Code-behind for a user control that only loads its XAML layout.
 */
using System.Windows.Controls;

namespace Obnonor.UIModule.Controls;

public partial class CanvasLinkControl : UserControl
{
    public CanvasLinkControl()
    {
        InitializeComponent();
    }
}
