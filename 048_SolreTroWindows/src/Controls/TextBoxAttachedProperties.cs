namespace SolreTro.Windows.Controls
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;

    /// <summary>
    /// Textbox attached properties
    /// </summary>
    public static class TextBoxAttachedProperties
    {
        /// <summary>
        /// Watermark text attached property
        /// </summary>
        public static readonly DependencyProperty WatermarkTextProperty =
            DependencyProperty.RegisterAttached("WatermarkText", typeof(string), typeof(TextBoxAttachedProperties));

        /// <summary>
        /// Keyboard focused property
        /// </summary>
        public static readonly DependencyProperty KeyboardFocusedProperty =
            DependencyProperty.RegisterAttached("KeyboardFocused", typeof(bool), typeof(TextBoxAttachedProperties), new PropertyMetadata(IsKeyboardFocusedChanged));

        /// <summary>
        /// Property to reset the caret on losing focus
        /// </summary>
        public static readonly DependencyProperty ResetCaretOnLostFocusProperty =
            DependencyProperty.RegisterAttached("ResetCaretOnLostFocus", typeof(bool), typeof(TextBoxAttachedProperties), new PropertyMetadata(OnResetCaretOnLostFocusChanged));

        /// <summary>
        /// Gets the watermark text shown by the textbox
        /// </summary>
        /// <param name="dependencyProperty">Textbox object</param>
        /// <returns>The current textbox watermark text value</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage(
            "Microsoft.StyleCop.CSharp.NamingRules",
            "SA1313:ParameterNamesMustBeginWithLowerCaseLetter",
            Justification = "This is how property name appears in xaml.")]
        public static string GetWatermarkText(DependencyObject dependencyProperty)
        {
            if (dependencyProperty == null)
            {
                throw new ArgumentNullException("dependencyProperty");
            }

            return (string)dependencyProperty.GetValue(WatermarkTextProperty);
        }

        /// <summary>
        /// Sets the watermark text shown by the textbox
        /// </summary>
        /// <param name="dependencyProperty">Textbox object</param>
        /// <param name="value">The value to be set.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage(
            "Microsoft.StyleCop.CSharp.NamingRules",
            "SA1313:ParameterNamesMustBeginWithLowerCaseLetter",
            Justification = "This is how property name appears in xaml.")]
        public static void SetWatermarkText(DependencyObject dependencyProperty, string value)
        {
            if (dependencyProperty == null)
            {
                throw new ArgumentNullException("dependencyProperty");
            }

            dependencyProperty.SetValue(WatermarkTextProperty, value);
        }

        /// <summary>
        /// Gets whether the element should take keyboard focus
        /// </summary>
        /// <param name="dependencyProperty">Textbox object</param>
        /// <returns>The current keyboard focused value</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage(
            "Microsoft.StyleCop.CSharp.NamingRules",
            "SA1313:ParameterNamesMustBeginWithLowerCaseLetter",
            Justification = "This is how property name appears in xaml.")]
        public static bool GetKeyboardFocused(DependencyObject dependencyProperty)
        {
            if (dependencyProperty == null)
            {
                throw new ArgumentNullException("dependencyProperty");
            }

            return (bool)dependencyProperty.GetValue(KeyboardFocusedProperty);
        }

        /// <summary>
        /// Sets whether the element should take keyboard focus
        /// </summary>
        /// <param name="dependencyProperty">Textbox object</param>
        /// <param name="value">The value to be set.</param>
        [System.Diagnostics.CodeAnalysis.SuppressMessage(
            "Microsoft.StyleCop.CSharp.NamingRules",
            "SA1313:ParameterNamesMustBeginWithLowerCaseLetter",
            Justification = "This is how property name appears in xaml.")]
        public static void SetKeyboardFocused(DependencyObject dependencyProperty, bool value)
        {
            if (dependencyProperty == null)
            {
                throw new ArgumentNullException("dependencyProperty");
            }

            dependencyProperty.SetValue(KeyboardFocusedProperty, value);
        }

        /// <summary>
        /// Gets the reset caret on lost focus value.
        /// </summary>
        /// <param name="dependencyObject">The dependency object.</param>
        /// <returns>Bool value for the dependency object value.</returns>
        /// <exception cref="ArgumentNullException">Thrown if DependencyObject is null.</exception>
        public static bool GetResetCaretOnLostFocus(DependencyObject dependencyObject)
        {
            if (dependencyObject == null)
            {
                throw new ArgumentNullException("dependencyObject");
            }

            return (bool)dependencyObject.GetValue(ResetCaretOnLostFocusProperty);
        }

        /// <summary>
        /// Sets the reset caret on lost focus value.
        /// </summary>
        /// <param name="dependencyProperty">The dependency object.</param>
        /// <param name="value">Boolean to be set.</param>
        /// <exception cref="ArgumentNullException">Thrown if DependencyObject is null.</exception>
        [System.Diagnostics.CodeAnalysis.SuppressMessage(
            "Microsoft.StyleCop.CSharp.NamingRules",
            "SA1313:ParameterNamesMustBeginWithLowerCaseLetter",
            Justification = "This is the name of the parameter as appears in xaml.")]
        public static void SetResetCaretOnLostFocus(DependencyObject dependencyProperty, bool value)
        {
            if (dependencyProperty == null)
            {
                throw new ArgumentNullException("dependencyProperty");
            }

            dependencyProperty.SetValue(ResetCaretOnLostFocusProperty, value);
        }

        private static void IsKeyboardFocusedChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            // The current value is read back rather than taken from e, so setting KeyboardFocused
            // to false does nothing, and focus is only requested when the value turns true.
            var triggerKeyboardFocus = GetKeyboardFocused(sender);

            var uiElement = sender as IInputElement;

            // Anything that is not an IInputElement cannot receive keyboard focus, so it is
            // skipped rather than raising an error.
            if (triggerKeyboardFocus && uiElement != null)
            {
                Keyboard.Focus(uiElement);
            }
        }

        /// <summary>
        /// Unlike the trimmed-text monitor, this handler does not detach on the old value, so
        /// setting true twice in a row attaches OnLostFocus twice.
        /// </summary>
        private static void OnResetCaretOnLostFocusChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            if (dependencyObject == null)
            {
                throw new ArgumentNullException("dependencyObject");
            }

            var box = dependencyObject as TextBox;

            // Only a TextBox is handled; on other elements the property is stored but has no
            // effect.
            if (box != null)
            {
                if ((bool)e.NewValue)
                {
                    box.LostFocus += OnLostFocus;
                }
                else
                {
                    box.LostFocus -= OnLostFocus;
                }
            }
        }

        /// <summary>
        /// OriginalSource is used rather than sender, so the caret is reset on whichever TextBox
        /// actually lost focus, which can be a nested box when the event bubbles up.
        /// </summary>
        private static void OnLostFocus(object sender, RoutedEventArgs e)
        {
            var typedSender = e.OriginalSource as TextBox;
            if (typedSender != null)
            {
                // Moving the caret to 0 scrolls a long single line back to its start once the user
                // leaves the box.
                typedSender.CaretIndex = 0;
            }
        }
    }
}
