/*
 * Code-behind for an options user control that loads its XAML and exposes one bindable flag,
 * ShowFileDetails. Because it is a registered dependency property with default metadata of false,
 * XAML can bind, style or set it, and it reads false until one of these supplies another value.
 */
using System.Windows;
using SolreTro.Windows.Word.FormatProviders;
using Telerik.Windows.Controls;

namespace SolreTro.Windows.Reporting
{
    /// <summary>
    /// Interaction logic for LinkedReportOptionsControl.xaml
    /// </summary>
    public partial class LinkedReportOptionsControl : System.Windows.Controls.UserControl
    {
        public static readonly DependencyProperty ShowFileDetailsProperty =
            DependencyProperty.Register(
                nameof(ShowFileDetails),
                typeof(bool),
                typeof(LinkedReportOptionsControl),
                new PropertyMetadata(false));

        public LinkedReportOptionsControl()
        {
            this.InitializeComponent();
        }

        public bool ShowFileDetails
        {
            get => (bool)GetValue(ShowFileDetailsProperty);
            set => SetValue(ShowFileDetailsProperty, value);
        }
    }
}
