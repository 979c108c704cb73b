/*
 * Code-behind for a bindable dialog whose whole layout lives in its XAML; the class adds no logic
 * of its own.
 */
using SolreTro.Windows.Dialogs;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace CitationEditor
{
    /// <summary>
    /// Interaction logic for AddCitationWindow.xaml
    /// </summary>
    public partial class AddCitationWindow : BindableDialog
    {
        public AddCitationWindow()
        {
            // Builds the controls declared in the XAML.
            InitializeComponent();
        }
    }
}
