/*
 * Code-behind for the trial registration view, whose constructor only loads its XAML markup
 * through InitializeComponent.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace SolreTro.Windows.Licensing
{
    /// <summary>
    /// Interaction logic for TrialRegistration.xaml
    /// </summary>
    public partial class TrialRegistration
    {
        public TrialRegistration()
        {
            InitializeComponent();
        }
    }
}
