/*
 * Lookless control carrying a ServerUri string whose value is inherited by elements below it in
 * the tree unless they set their own.
 */
using System.Windows;
using System.Windows.Controls;

namespace SolreTro.Windows.Controls
{
    public class ServerUriControl : Control
    {
        public static readonly DependencyProperty ServerUriProperty = DependencyProperty.Register(
            nameof(ServerUri),
            typeof(string),
            typeof(ServerUriControl),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        static ServerUriControl()
        {
            // Makes WPF look up a theme style keyed by this type instead of the base Control
            // style.
            DefaultStyleKeyProperty.OverrideMetadata(
                typeof(ServerUriControl),
                new FrameworkPropertyMetadata(typeof(ServerUriControl)));
        }

        public string ServerUri
        {
            get => (string)GetValue(ServerUriProperty);
            set => SetValue(ServerUriProperty, value);
        }
    }
}
