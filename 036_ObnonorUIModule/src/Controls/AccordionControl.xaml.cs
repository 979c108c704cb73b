/*
 * Code-behind for a user control that only loads its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;


namespace Obnonor.UIModule.Controls;

public partial class AccordionControl : UserControl
{
    public AccordionControl()
    {
        InitializeComponent();
    }
}
