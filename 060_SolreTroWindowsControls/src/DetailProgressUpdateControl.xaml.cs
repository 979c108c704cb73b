/*
 * Code-behind for a user control defined entirely by its XAML; the constructor only loads that
 * markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace SolreTro.Windows.Controls
{
    /// <summary>
    /// Interaction logic for DetailProgressUpdateControl.xaml
    /// </summary>
    public partial class DetailProgressUpdateControl : UserControl
    {
        public DetailProgressUpdateControl()
        {
            this.InitializeComponent();
        }
    }
}
