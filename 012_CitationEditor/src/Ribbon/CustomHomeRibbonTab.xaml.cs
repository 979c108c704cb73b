/*
 * Code-behind for a Telerik ribbon tab whose content is defined in its XAML; construction only
 * loads that markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace CitationEditor.Ribbon
{
    /// <summary>
    /// Interaction logic for CustomHomeRibbonTab.xaml
    /// </summary>
    public partial class CustomHomeRibbonTab : Telerik.Windows.Controls.RadRibbonTab
    {
        public CustomHomeRibbonTab()
        {
            InitializeComponent();
        }
    }
}
