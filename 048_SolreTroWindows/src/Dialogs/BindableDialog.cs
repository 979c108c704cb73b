/*
 * A Telerik RadWindow subclass that gives a dialog a positive and a negative action, each with
 * bindable text, visibility, command, command parameter and extra content, plus header and footer
 * content. The constructor installs default commands that set DialogResult to true or false and
 * close the window. The default positive command is enabled only while a ViewModelBase data
 * context passes TestValidation. A view model can also close the dialog through
 * BindableDialogResult, because any change of that value is copied into DialogResult and the
 * window is then closed. Default button texts come from the localized OK and Cancel resources, and
 * the default style is looked up by this type.
 */
using System;
using System.Windows;
using System.Windows.Input;
using SolreTro.Annotations;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Windows.Input;
using SolreTro.Windows.Properties;
using Telerik.Windows.Controls;

namespace SolreTro.Windows.Dialogs
{
    public class BindableDialog : RadWindow
    {
        /// <summary>
        /// When bound two-way from a view model, every change of this value closes the window; see
        /// OnBindableDialogResultChanged.
        /// </summary>
        public static readonly DependencyProperty BindableDialogResultProperty;

        [Obsolete]
        public static readonly DependencyProperty HeaderContentProperty;
        public static readonly DependencyProperty FooterContentProperty;

        public static readonly DependencyProperty NegativeActionOnEscapeKeyProperty;
        public static readonly DependencyProperty PositiveActionOnEnterKeyProperty;

        public static readonly DependencyProperty NegativeActionTextProperty;
        public static readonly DependencyProperty PositiveActionTextProperty;

        public static readonly DependencyProperty NegativeActionVisibilityProperty;
        public static readonly DependencyProperty PositiveActionVisibilityProperty;

        public static readonly DependencyProperty NegativeActionCommandProperty;
        public static readonly DependencyProperty PositiveActionCommandProperty;

        public static readonly DependencyProperty NegativeActionCommandParameterProperty;
        public static readonly DependencyProperty PositiveActionCommandParameterProperty;

        public static readonly DependencyProperty AdditionalPositiveActionContentProperty;
        public static readonly DependencyProperty AdditionalNegativeActionContentProperty;


        static BindableDialog()
        {
            // Only this property registers a change callback, so setting any of the others has no
            // side effect inside this class.
            BindableDialogResultProperty = DependencyProperty.Register(nameof(BindableDialogResult), typeof(bool?), typeof(BindableDialog), new PropertyMetadata(OnBindableDialogResultChanged));
            HeaderContentProperty = DependencyProperty.Register(nameof(HeaderContent), typeof(FrameworkElement), typeof(BindableDialog));
            FooterContentProperty = DependencyProperty.Register(nameof(FooterContent), typeof(FrameworkElement), typeof(BindableDialog));

#pragma warning disable CA2245
            // Both key flags default to true, so a caller or style must set false to turn them
            // off.
            NegativeActionOnEscapeKeyProperty = DependencyProperty.Register(nameof(NegativeActionOnEscapeKey), typeof(bool), typeof(BindableDialog), new PropertyMetadata(true));
            PositiveActionOnEnterKeyProperty = DependencyProperty.Register(nameof(PositiveActionOnEnterKey), typeof(bool), typeof(BindableDialog), new PropertyMetadata(true));

            // The default texts are read from WindowsResources once, when the static constructor
            // runs, so they reflect the UI culture in effect at that moment and not a later
            // change.
            NegativeActionTextProperty = DependencyProperty.Register(nameof(NegativeActionText), typeof(string), typeof(BindableDialog), new PropertyMetadata(WindowsResources.CancelText));
            PositiveActionTextProperty = DependencyProperty.Register(nameof(PositiveActionText), typeof(string), typeof(BindableDialog), new PropertyMetadata(WindowsResources.OKText));

            // No metadata is given, so both visibilities default to Visibility.Visible, the enum's
            // zero value.
            NegativeActionVisibilityProperty = DependencyProperty.Register(nameof(NegativeActionVisibility), typeof(Visibility), typeof(BindableDialog));
            PositiveActionVisibilityProperty = DependencyProperty.Register(nameof(PositiveActionVisibility), typeof(Visibility), typeof(BindableDialog));

            // Registered without defaults; the instance constructor fills them with RelayCommands,
            // and a later assignment or binding replaces those defaults together with their close
            // behaviour.
            NegativeActionCommandProperty = DependencyProperty.Register(nameof(NegativeActionCommand), typeof(ICommand), typeof(BindableDialog));
            PositiveActionCommandProperty = DependencyProperty.Register(nameof(PositiveActionCommand), typeof(ICommand), typeof(BindableDialog));

            NegativeActionCommandParameterProperty = DependencyProperty.Register(nameof(NegativeActionCommandParameter), typeof(object), typeof(BindableDialog));
            PositiveActionCommandParameterProperty = DependencyProperty.Register(nameof(PositiveActionCommandParameter), typeof(object), typeof(BindableDialog));

            AdditionalPositiveActionContentProperty = DependencyProperty.Register(nameof(AdditionalPositiveActionContent), typeof(FrameworkElement), typeof(BindableDialog));
            AdditionalNegativeActionContentProperty = DependencyProperty.Register(nameof(AdditionalNegativeActionContent), typeof(FrameworkElement), typeof(BindableDialog));
#pragma warning restore CA2245 

            // Makes the theme look up a style keyed by BindableDialog instead of reusing
            // RadWindow's, so the visual template comes from a style targeting this type.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(BindableDialog), new FrameworkPropertyMetadata(typeof(BindableDialog)));
        }
        public BindableDialog()
        {
            // Each instance gets its own commands wired to its own methods; as local values they
            // take precedence over style setters but are replaced by an explicit binding or
            // assignment.
            NegativeActionCommand = new RelayCommand(ExecuteDefaultNegativeActionCommand, CanExecuteNegativeActionCommand);
            PositiveActionCommand = new RelayCommand(ExecuteDefaultPositiveActionCommand, CanExecutePositiveActionCommand);
        }
        public bool? BindableDialogResult
        {
            get { return (bool?)GetValue(BindableDialogResultProperty); }
            set { SetValue(BindableDialogResultProperty, value); }
        }
        [Obsolete]
        public FrameworkElement HeaderContent
        {
            get { return (FrameworkElement)GetValue(HeaderContentProperty); }
            set { SetValue(HeaderContentProperty, value); }
        }
        public FrameworkElement? FooterContent
        {
            get { return (FrameworkElement)GetValue(FooterContentProperty); }
            set { SetValue(FooterContentProperty, value); }
        }

        public FrameworkElement? AdditionalNegativeActionContent
        {
            get { return (FrameworkElement)GetValue(AdditionalNegativeActionContentProperty); }
            set { SetValue(AdditionalNegativeActionContentProperty, value); }
        }

        public FrameworkElement? AdditionalPositiveActionContent
        {
            get { return (FrameworkElement)GetValue(AdditionalPositiveActionContentProperty); }
            set { SetValue(AdditionalPositiveActionContentProperty, value); }
        }
        public bool NegativeActionOnEscapeKey
        {
            get { return (bool)GetValue(NegativeActionOnEscapeKeyProperty); }
            set { SetValue(NegativeActionOnEscapeKeyProperty, value); }
        }
        public bool PositiveActionOnEnterKey
        {
            get { return (bool)GetValue(PositiveActionOnEnterKeyProperty); }
            set { SetValue(PositiveActionOnEnterKeyProperty, value); }
        }
        public string? NegativeActionText
        {
            get { return (string)GetValue(NegativeActionTextProperty); }
            set { SetValue(NegativeActionTextProperty, value); }
        }
        public string? PositiveActionText
        {
            get { return (string)GetValue(PositiveActionTextProperty); }
            set { SetValue(PositiveActionTextProperty, value); }
        }

        public ICommand NegativeActionCommand
        {
            get { return (ICommand)GetValue(NegativeActionCommandProperty); }
            set { SetValue(NegativeActionCommandProperty, value); }
        }

        public ICommand PositiveActionCommand
        {
            get { return (ICommand)GetValue(PositiveActionCommandProperty); }
            set { SetValue(PositiveActionCommandProperty, value); }
        }
        public Visibility NegativeActionVisibility
        {
            get { return (Visibility)GetValue(NegativeActionVisibilityProperty); }
            set { SetValue(NegativeActionVisibilityProperty, value); }
        }
        public Visibility PositiveActionVisibility
        {
            get { return (Visibility)GetValue(PositiveActionVisibilityProperty); }
            set { SetValue(PositiveActionVisibilityProperty, value); }
        }
        [CanBeNull]
        public object? NegativeActionCommandParameter
        {
            get { return GetValue(NegativeActionCommandParameterProperty); }
            set { SetValue(NegativeActionCommandParameterProperty, value); }
        }
        [CanBeNull]
        public object? PositiveActionCommandParameter
        {
            get { return GetValue(PositiveActionCommandParameterProperty); }
            set { SetValue(PositiveActionCommandParameterProperty, value); }
        }

        /// <summary>
        /// The negative action is always allowed, so Cancel stays enabled even while validation
        /// fails; subclasses can override this to restrict it.
        /// </summary>
        protected virtual bool CanExecuteNegativeActionCommand(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Returns true when the DataContext is not a ViewModelBase, which includes a null
        /// DataContext; otherwise it returns TestValidation's result, so a view model that fails
        /// validation disables the default OK command.
        /// </summary>
        protected virtual bool CanExecutePositiveActionCommand(object parameter)
        {
            return DataContext is not ViewModelBase __viewModelBase || __viewModelBase.TestValidation();
        }

        /// <summary>
        /// WPF runs this only when the stored value actually changes: setting true twice closes
        /// once, and setting null after true still closes with a null DialogResult. The sender
        /// check keeps the static callback from acting on anything that is not a RadWindow.
        /// </summary>
        private static void OnBindableDialogResultChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            if (dependencyObject is not RadWindow __radWindow)
            {
                return;
            }

            // DialogResult is assigned before Close so the result is already in place when the
            // window closes.
            __radWindow.DialogResult = (bool?)e.NewValue;
            __radWindow.Close();
        }

        /// <summary>
        /// Default negative command: marks the dialog as cancelled and closes it, ignoring the
        /// parameter.
        /// </summary>
        private void ExecuteDefaultNegativeActionCommand(object parameter)
        {
            DialogResult = false;
            Close();
        }

        /// <summary>
        /// Default positive command: marks the dialog as accepted and closes it, ignoring the
        /// parameter.
        /// </summary>
        private void ExecuteDefaultPositiveActionCommand(object parameter)
        {
            DialogResult = true;
            Close();
        }
    }
}
