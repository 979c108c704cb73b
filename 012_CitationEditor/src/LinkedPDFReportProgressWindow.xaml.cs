using Telerik.Windows.Controls;

namespace CitationEditor
{
    /// <summary>
    /// Interaction logic for LinkedPDFReportProgressWindow.xaml: shows the progress lines of a
    /// linked PDF report export, then the written file with a command to open it.
    /// </summary>
    public partial class LinkedPDFReportProgressWindow : RadWindow
    {
        public LinkedPDFReportProgressWindow()
        {
            InitializeComponent();
        }
    }
}
