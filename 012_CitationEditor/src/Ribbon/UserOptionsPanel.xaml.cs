/*
 * User control that exposes two bindable properties: the IUserOptionsHost it works with, null by
 * default, and a flag named for hiding the reset workspace layout option, false by default.
 */
using System.Windows;
using System.Windows.Controls;

namespace CitationEditor.Ribbon
{
    public partial class UserOptionsPanel : UserControl
    {
        public static readonly DependencyProperty HostProperty =
            DependencyProperty.Register(nameof(Host), typeof(IUserOptionsHost), typeof(UserOptionsPanel), new PropertyMetadata(null));

        public static readonly DependencyProperty HideResetWorkspaceLayoutProperty =
            DependencyProperty.Register(nameof(HideResetWorkspaceLayout), typeof(bool), typeof(UserOptionsPanel), new PropertyMetadata(false));

        public UserOptionsPanel()
        {
            InitializeComponent();
        }

        public IUserOptionsHost Host
        {
            get => (IUserOptionsHost)GetValue(HostProperty);
            set => SetValue(HostProperty, value);
        }

        public bool HideResetWorkspaceLayout
        {
            get => (bool)GetValue(HideResetWorkspaceLayoutProperty);
            set => SetValue(HideResetWorkspaceLayoutProperty, value);
        }
    }
}
