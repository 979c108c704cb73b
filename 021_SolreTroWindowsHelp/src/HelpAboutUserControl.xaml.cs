/*
 * A WPF help and about panel whose dependency properties push each new value straight onto named
 * elements from its XAML: button content, button commands and the visibility of the OK button.
 * Arbitrary license feature content is placed in LicenseFeaturesHost, where an element named
 * ActionButtonsPanel inside it can be collapsed. Clicks on the manage-license and OK buttons are
 * not bound to commands but raised as the ManageLicenseRequested and OkRequested events for the
 * host to handle. Refreshing the hosted content goes through reflection on a method name, so that
 * content needs no shared interface with this control. IsLoading has no change callback, so
 * nothing in this code reacts to it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Telerik.Windows.Controls;

namespace SolreTro.Windows.Help
{
    /// <summary>
    /// Interaction logic for HelpAboutUserControl.xaml
    /// </summary>
    public partial class HelpAboutUserControl : UserControl
    {
        /// <summary>
        /// Defaults to false, but the callback fires only on a change, so the OK button keeps its
        /// XAML visibility until ShowOkButton is set to a different value.
        /// </summary>
        public static readonly DependencyProperty ShowOkButtonProperty = DependencyProperty.Register(
            nameof(ShowOkButton),
            typeof(bool),
            typeof(HelpAboutUserControl),
            new PropertyMetadata(false, OnShowOkButtonChanged));

        public static readonly DependencyProperty IsLoadingProperty = DependencyProperty.Register(
            nameof(IsLoading),
            typeof(bool),
            typeof(HelpAboutUserControl),
            new PropertyMetadata(false));

        /// <summary>
        /// Defaults to null; like the other content properties, its callback copies the value onto
        /// the matching button only when the value changes, so the button keeps its XAML content
        /// until then.
        /// </summary>
        public static readonly DependencyProperty ManageLicenseButtonContentProperty =
            DependencyProperty.Register(
                nameof(ManageLicenseButtonContent),
                typeof(object),
                typeof(HelpAboutUserControl),
                new PropertyMetadata(null, OnManageLicenseButtonContentChanged));

        public static readonly DependencyProperty RefreshLicenseButtonContentProperty =
            DependencyProperty.Register(
                nameof(RefreshLicenseButtonContent),
                typeof(object),
                typeof(HelpAboutUserControl),
                new PropertyMetadata(null, OnRefreshLicenseButtonContentChanged));

        public static readonly DependencyProperty CopyToClipboardButtonContentProperty =
            DependencyProperty.Register(
                nameof(CopyToClipboardButtonContent),
                typeof(object),
                typeof(HelpAboutUserControl),
                new PropertyMetadata(null, OnCopyToClipboardButtonContentChanged));

        public static readonly DependencyProperty OkButtonContentProperty =
            DependencyProperty.Register(
                nameof(OkButtonContent),
                typeof(object),
                typeof(HelpAboutUserControl),
                new PropertyMetadata(null, OnOkButtonContentChanged));

        /// <summary>
        /// The callback casts the new value with as, so clearing the property to null also detaches
        /// the command from the refresh button.
        /// </summary>
        public static readonly DependencyProperty RefreshLicenseCommandProperty =
            DependencyProperty.Register(
                nameof(RefreshLicenseCommand),
                typeof(ICommand),
                typeof(HelpAboutUserControl),
                new PropertyMetadata(null, OnRefreshLicenseCommandChanged));

        public static readonly DependencyProperty CopyToClipboardCommandProperty =
            DependencyProperty.Register(
                nameof(CopyToClipboardCommand),
                typeof(ICommand),
                typeof(HelpAboutUserControl),
                new PropertyMetadata(null, OnCopyToClipboardCommandChanged));

        public HelpAboutUserControl()
        {
            // Creates the named buttons and host that the change callbacks and click handlers
            // write to.
            InitializeComponent();
        }

        /// <summary>
        /// Raised with EventArgs.Empty from the manage-license button's click handler; with no
        /// subscriber the click does nothing.
        /// </summary>
        public event EventHandler ManageLicenseRequested;

        /// <summary>
        /// Raised the same way from the OK button's click handler, leaving it to the host to close
        /// or react.
        /// </summary>
        public event EventHandler OkRequested;

        public bool ShowOkButton
        {
            get => (bool)GetValue(ShowOkButtonProperty);
            set => SetValue(ShowOkButtonProperty, value);
        }

        public bool IsLoading
        {
            get => (bool)GetValue(IsLoadingProperty);
            set => SetValue(IsLoadingProperty, value);
        }

        public object ManageLicenseButtonContent
        {
            get => GetValue(ManageLicenseButtonContentProperty);
            set => SetValue(ManageLicenseButtonContentProperty, value);
        }

        public object RefreshLicenseButtonContent
        {
            get => GetValue(RefreshLicenseButtonContentProperty);
            set => SetValue(RefreshLicenseButtonContentProperty, value);
        }

        public object CopyToClipboardButtonContent
        {
            get => GetValue(CopyToClipboardButtonContentProperty);
            set => SetValue(CopyToClipboardButtonContentProperty, value);
        }

        public object OkButtonContent
        {
            get => GetValue(OkButtonContentProperty);
            set => SetValue(OkButtonContentProperty, value);
        }

        public ICommand RefreshLicenseCommand
        {
            get => (ICommand)GetValue(RefreshLicenseCommandProperty);
            set => SetValue(RefreshLicenseCommandProperty, value);
        }

        public ICommand CopyToClipboardCommand
        {
            get => (ICommand)GetValue(CopyToClipboardCommandProperty);
            set => SetValue(CopyToClipboardCommandProperty, value);
        }

        /// <summary>
        /// Replaces whatever the host held before. If the content is not a FrameworkElement, it is
        /// still shown but nothing is hidden.
        /// </summary>
        public void SetLicenseFeaturesContent(UIElement licenseFeaturesContent, bool hideEmbeddedActionButtons)
        {
            LicenseFeaturesHost.Content = licenseFeaturesContent;
            if (hideEmbeddedActionButtons && licenseFeaturesContent is FrameworkElement frameworkElement)
            {
                // Searching again on each Loaded lets the panel be collapsed even when FindName
                // cannot reach it before the element has loaded.
                frameworkElement.Loaded += (_, _) =>
                {
                    TryHideEmbeddedLicenseActionButtons(frameworkElement);
                };

                TryHideEmbeddedLicenseActionButtons(frameworkElement);
            }
        }

        /// <summary>
        /// Does nothing when the host is empty or the content's type has no public method with this
        /// name.
        /// </summary>
        public void RefreshLicenseFeaturesContent()
        {
            var content = LicenseFeaturesHost.Content;
            if (content == null)
            {
                return;
            }

            var type = content.GetType();
            // Looks up a public instance method by name on the runtime type. Type.GetMethod throws
            // AmbiguousMatchException if that name is overloaded.
            var method = type.GetMethod("RefreshFromLocalLicenseInformation");
            // Invoke is passed no arguments, so the method found must take no parameters.
            method?.Invoke(content, null);
        }

        /// <summary>
        /// FindName searches the name scope of root. If nothing is found under that name, or what
        /// is found is not a UIElement, the content is left as it is.
        /// </summary>
        private void TryHideEmbeddedLicenseActionButtons(FrameworkElement root)
        {
            if (root.FindName("ActionButtonsPanel") is UIElement actionButtonsPanel)
            {
                actionButtonsPanel.Visibility = Visibility.Collapsed;
            }
        }

        private void ManageLicenseButton_OnClick(object sender, RoutedEventArgs e)
        {
            ManageLicenseRequested?.Invoke(this, EventArgs.Empty);
        }

        private void OkButton_OnClick(object sender, RoutedEventArgs e)
        {
            OkRequested?.Invoke(this, EventArgs.Empty);
        }

        private static void OnShowOkButtonChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is HelpAboutUserControl control)
            {
                // true maps to Visible and false to Collapsed, so a hidden OK button also gives up
                // its layout space.
                control.OkButton.Visibility = (bool)e.NewValue ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        private static void OnManageLicenseButtonContentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is HelpAboutUserControl control)
            {
                control.ManageLicenseButton.Content = e.NewValue;
            }
        }

        private static void OnRefreshLicenseButtonContentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is HelpAboutUserControl control)
            {
                control.RefreshLicenseButton.Content = e.NewValue;
            }
        }

        private static void OnCopyToClipboardButtonContentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is HelpAboutUserControl control)
            {
                control.CopyToClipboardButton.Content = e.NewValue;
            }
        }

        private static void OnOkButtonContentChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is HelpAboutUserControl control)
            {
                control.OkButton.Content = e.NewValue;
            }
        }

        private static void OnRefreshLicenseCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is HelpAboutUserControl control)
            {
                // A value that is not an ICommand, or null, leaves the refresh button with no
                // command.
                control.RefreshLicenseButton.Command = e.NewValue as ICommand;
            }
        }

        private static void OnCopyToClipboardCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is HelpAboutUserControl control)
            {
                // Same rule as for the refresh command, applied to the copy-to-clipboard button.
                control.CopyToClipboardButton.Command = e.NewValue as ICommand;
            }
        }
    }
}
