/*
 * Code-behind that only loads the XAML layout of this user control.
 */
using System.Windows.Controls;

namespace Obnonor.UIModule.Controls;

public partial class ChooserCardControl : UserControl
{
    public ChooserCardControl()
    {
        InitializeComponent();
    }
}
