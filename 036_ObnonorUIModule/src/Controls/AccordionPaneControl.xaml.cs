/*
 * Code-behind that loads the XAML for a pane deriving from DynamicContentUserControlBase.
 */
namespace Obnonor.UIModule.Controls;

public partial class AccordionPaneControl : DynamicContentUserControlBase
{
    public AccordionPaneControl()
    {
        InitializeComponent();
    }
}
