/*
 * Code-behind for a ribbon group that only loads its markup and has no logic of its own.
 */
using Telerik.Windows.Controls;

     namespace CitationEditor.Ribbon
{
    /// <summary>
    /// Interaction logic for ReportCitationSettingsRibbonGroup.xaml
    /// </summary>
    public partial class ReportCitationSettingsRibbonGroup : RadRibbonGroup
    {
        public ReportCitationSettingsRibbonGroup()
        {
            InitializeComponent();
        }
    }
}
