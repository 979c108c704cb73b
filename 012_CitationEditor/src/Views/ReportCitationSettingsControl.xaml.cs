/*
 * Code-behind for a settings control whose constructor only loads its XAML, adding no properties
 * or logic.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Documents.Model.Styles;

namespace CitationEditor.Views
{
    /// <summary>
    /// Interaktionslogik für ReportCitationSettingsControl.xaml
    /// </summary>
    public partial class ReportCitationSettingsControl : UserControl
    {
        public ReportCitationSettingsControl()
        {
            this.InitializeComponent();
        }
    }
}
