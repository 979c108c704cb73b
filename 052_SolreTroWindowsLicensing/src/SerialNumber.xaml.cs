/*
 * Code-behind for the serial number entry view; the constructor only loads its XAML markup through
 * InitializeComponent.
 */
using Microsoft.Win32;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using Telerik.Windows.Controls;

namespace SolreTro.Windows.Licensing
{
    /// <summary>
    /// Interaction logic for SerialNumber.xaml
    /// </summary>
    public partial class SerialNumber
    {
        public SerialNumber()
        {
            InitializeComponent();
        }
    }
}
