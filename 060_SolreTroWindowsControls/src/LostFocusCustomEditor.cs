/*
 * A watermark text box that, when keyboard focus leaves it after the user has edited the text,
 * creates a dialog window from the type name in DialogTypeName, passes the typed text to the
 * dialog's view model and writes the confirmed result back to the DataContext. hasTextChanged
 * records edits made since the last confirmation. hasOpenDialog stops the focus loss caused by the
 * dialog itself from starting a second dialog, and a static counter lets callers pause the
 * behaviour for every instance at once. When TextPath is set, Text is bound two-way to that path
 * and is refreshed from it after a confirmed dialog, while a dialog that is not confirmed keeps
 * focus in the editor.
 */
using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using SolreTro.Windows.Controls.ViewModels;
using Telerik.Windows.Controls;

namespace SolreTro.Windows.Controls
{
    public class LostFocusCustomEditor : RadWatermarkTextBox
    {
        #region Dependency properties
        public static readonly DependencyProperty DialogTypeNameProperty = DependencyProperty.Register(nameof(DialogTypeName), typeof(string), typeof(LostFocusCustomEditor));
        /// <summary>
        /// Changing TextPath rebinds Text at once through OnTextPathChanged, and a blank path
        /// removes the binding.
        /// </summary>
        public static readonly DependencyProperty TextPathProperty = DependencyProperty.Register(nameof(TextPath), typeof(string), typeof(LostFocusCustomEditor), new PropertyMetadata(OnTextPathChanged));
        public static readonly DependencyProperty ValidationValueProperty = DependencyProperty.Register(nameof(ValidationValue), typeof(object), typeof(LostFocusCustomEditor));
        #endregion

        #region Properties
        /// <summary>
        /// Set by every text change and cleared after a confirmed dialog or a radio-button click,
        /// so the dialog opens only for text the user has changed since then.
        /// </summary>
        private bool hasTextChanged;
        /// <summary>
        /// Re-entrancy guard: showing the modal dialog takes focus away from the editor, which
        /// raises this preview event again while the first dialog is still open.
        /// </summary>
        private bool hasOpenDialog;
        /// <summary>
        /// Shared by all instances. Each SuppressLostFocusDialog call must be paired with one
        /// ResumeLostFocusDialog call, because nested pairs are counted and dialogs stay off while
        /// the count is above zero.
        /// </summary>
        private static int suppressLostFocusDialogDepth;

        public static void SuppressLostFocusDialog() => Interlocked.Increment(ref suppressLostFocusDialogDepth);

        public static void ResumeLostFocusDialog() => Interlocked.Decrement(ref suppressLostFocusDialogDepth);

        public void ClearTextChangedFlag() => hasTextChanged = false;

        public string DialogTypeName
        {
            get => (string)GetValue(DialogTypeNameProperty);
            set => SetValue(DialogTypeNameProperty, value);
        }

        public string TextPath
        {
            get => (string)GetValue(TextPathProperty);
            set => SetValue(TextPathProperty, value);
        }

        public object ValidationValue
        {
            get => GetValue(ValidationValueProperty);
            set => SetValue(ValidationValueProperty, value);
        }
        #endregion

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            hasTextChanged = true;
        }

        protected override void OnPreviewKeyDown(KeyEventArgs e)
        {
            // When the box does not accept returns, Enter is consumed and focus moves to the next
            // control, so the lost-focus logic below runs just as it would for Tab.
            if (e != null && e.Key == Key.Enter && !AcceptsReturn)
            {
                e.Handled = true;
                MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            }
            else
            {
                base.OnPreviewKeyDown(e);
            }
        }

        /// <summary>
        /// Activating editor on LostFocus event
        /// </summary>
        protected override void OnPreviewLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            if (e == null) throw new ArgumentNullException(nameof(e));

            base.OnPreviewLostKeyboardFocus(e);

            // Only reacts when the focus loss comes from the text box itself, so the event is
            // ignored when it bubbles up from elsewhere.
            if (!(e.OriginalSource is RadWatermarkTextBox)) return;

            // A mouse move to a Cancel button or a radio button (Tab not held) skips the dialog.
            // Reaching those controls with Tab still opens it.
            var isCancel = e.NewFocus is Button button && button.IsCancel && (e.KeyboardDevice.GetKeyStates(Key.Tab) & KeyStates.Down) != KeyStates.Down;
            var isRadioClick = e.NewFocus is System.Windows.Controls.RadioButton && (e.KeyboardDevice.GetKeyStates(Key.Tab) & KeyStates.Down) != KeyStates.Down;
            if (isCancel || isRadioClick || hasOpenDialog || suppressLostFocusDialogDepth > 0)
            {
                if (isRadioClick)
                    ClearTextChangedFlag();

                return;
            }

            // Needs a dialog type, non-empty text and an edit since the last confirmation.
            // Otherwise focus simply leaves.
            if (!string.IsNullOrEmpty(DialogTypeName) && !string.IsNullOrEmpty(Text) && hasTextChanged)
            {
                var dg = CreateDialog(DialogTypeName);
                // The type name did not resolve to a RadWindow, so focus leaves without a dialog.
                if (dg == null) return;

                var vm = dg.DataContext as ILostFocusEditorViewModel;
                if (vm != null)
                {
                    vm.InputValue = Text;
                    // Initialisation is started but not awaited, so the dialog may open before it
                    // finishes.
                    _ = vm.InitializeAsync();
                }

                try
                {
                    hasOpenDialog = true;
                    // ShowDialog returns a nullable bool. Only an explicit true counts as
                    // confirmed, while false or null take the else branch.
                    if (dg.ShowDialog() == true)
                    {
                        if (DataContext is SolreTro.DataTypes.ViewModel.ReflectedPropertyViewModel reflectedProp
                            && vm?.OutputValue != null)
                        {
                            // When the underlying value is the same object (same Id),
                            // copy the values over instead of replacing it.
                            bool merged = false;
                            if (reflectedProp.Value is SolreTro.DataTypes.IKeyedObjectBase currentKeyed
                                && vm.OutputValue is SolreTro.DataTypes.IKeyedObjectBase outputKeyed)
                            {
                                // Replaces the value when either Id is empty or the Ids differ.
                                // For example, current Id A with output Id B is a replacement,
                                // while A with A falls through to the copy below.
                                if (currentKeyed.Id == System.Guid.Empty
                                    || outputKeyed.Id == System.Guid.Empty
                                    || currentKeyed.Id != outputKeyed.Id)
                                {
                                    // New item — replace directly
                                    reflectedProp.Value = vm.OutputValue;
                                    merged = true;
                                }
                            }
                            else if (reflectedProp.Value == null)
                            {
                                // Reached when the two values are not both keyed. A null current
                                // value is simply replaced, and a non-null one is copied into
                                // below.
                                reflectedProp.Value = vm.OutputValue;
                                merged = true;
                            }

                            if (!merged && reflectedProp.Value != null)
                            {
                                // Copies from the dialog output into the existing object, so the
                                // same instance stays referenced by the view model.
                                SolreTro.DataTypes.TypeSystem.ShallowCopyExcludingKey(vm.OutputValue, reflectedProp.Value);
                            }
                        }

                        if (!string.IsNullOrWhiteSpace(TextPath))
                        {
                            // Rebinding and then UpdateTarget pull the new source value into Text,
                            // so the box shows the result chosen in the dialog.
                            SetTextBinding(this, TextPath);
                            GetBindingExpression(TextBox.TextProperty)?.UpdateTarget();
                        }

                        ClearTextChangedFlag();

                        // fill in the visible text when empty
                        if (string.IsNullOrWhiteSpace(Text))
                        {
                            if (DataContext is SolreTro.DataTypes.ViewModel.ReflectedPropertyViewModel rx
                                && rx.Value is SolreTro.DataTypes.ViewModel.ViewModelBase vb)
                            {
                                Text = vb.DisplayDescription;
                                // Setting Text raises OnTextChanged, so the flag is cleared again
                                // to keep this programmatic fill from reopening the dialog.
                                ClearTextChangedFlag();
                            }
                        }

                        e.Handled = false;
                    }
                    else
                    {
                        // Marking the preview focus-loss event handled cancels the focus change,
                        // so the user stays in the editor after the dialog is dismissed.
                        e.Handled = true;
                    }
                }
                finally
                {
                    // Reset in finally so that an exception from the dialog or the write-back does
                    // not block every later dialog.
                    hasOpenDialog = false;
                }
            }
        }

        private static void OnTextPathChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            if (!(dependencyObject is LostFocusCustomEditor)) return;

            var path = e.NewValue as string;
            if (string.IsNullOrWhiteSpace(path))
            {
                BindingOperations.ClearBinding(dependencyObject, TextBox.TextProperty);
                return;
            }

            SetTextBinding(dependencyObject, path);
        }

        private static void SetTextBinding(DependencyObject dependencyObject, string propertyPath)
        {
            var binding = new Binding
            {
                Path = new PropertyPath(propertyPath),
                Mode = BindingMode.TwoWay,
                ValidatesOnDataErrors = true,
                ValidatesOnExceptions = true,
                ValidatesOnNotifyDataErrors = true
            };

            // Two-way with all three validation sources, so errors from the bound object show on
            // this box.
            BindingOperations.SetBinding(dependencyObject, TextBox.TextProperty, binding);
        }

        private static object GetInstance(string fullClassName)
        {
            // Type.GetType returns null for a name it cannot resolve, and Activator.CreateInstance
            // needs a public parameterless constructor.
            var type = System.Type.GetType(fullClassName);
            return type == null ? null : Activator.CreateInstance(type);
        }

        private RadWindow CreateDialog(string fullClassName)
        {
            if (!(GetInstance(fullClassName) is RadWindow dg))
            {
                return null;
            }

            dg.Owner = this.FindParentWindow();
            dg.WindowStartupLocation = WindowStartupLocation.CenterOwner;

            return dg;
        }

    }
}
