/*
 * Code-behind for a backstage item that only loads its markup and adds no behaviour of its own.
 */
using Telerik.Windows.Controls;

     namespace CitationEditor.Ribbon
{
    /// <summary>
    /// Interaction logic for GenerateLinkedReportRadRibbonBackstageItem.xaml
    /// </summary>
    public partial class GenerateLinkedReportRadRibbonBackstageItem : RadRibbonBackstageItem
    {
        public GenerateLinkedReportRadRibbonBackstageItem()
        {
            InitializeComponent();
        }
    }

}
