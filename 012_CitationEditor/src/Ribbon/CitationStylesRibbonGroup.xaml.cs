/*
 * Code-behind for a Telerik ribbon group whose content is all defined in its XAML; the constructor
 * only loads that markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace CitationEditor.Ribbon
{
    /// <summary>
    /// Interaction logic for CitationStylesRibbonGroup.xaml
    /// </summary>
    public partial class CitationStylesRibbonGroup : Telerik.Windows.Controls.RadRibbonGroup
    {
        public CitationStylesRibbonGroup()
        {
            this.InitializeComponent();
        }
    }
}
