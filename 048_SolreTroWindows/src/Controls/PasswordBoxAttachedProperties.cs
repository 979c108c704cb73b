/*
 * Keeps a Password attached property and a RadPasswordBox's own Password in step in both
 * directions, so the password can be data-bound. Setting Attach to true subscribes
 * OnPasswordBoxChanged to the box's PasswordChanged event; typing then copies the box text into
 * the attached property, and setting the attached property writes the text into the box. A private
 * IsUpdating flag, raised only while the box text is being copied out, stops that copy from being
 * written straight back into the box.
 */
using System;
using System.Windows;
using Telerik.Windows.Controls;

namespace SolreTro.Windows.Controls
{    /// <summary>
     /// А также наблюдение для пароля
     /// </summary>
    public static class PasswordBoxAttachedProperties
    {
        /// <summary>
        /// Defaults to an empty string; its change callback pushes each new value into the box
        /// unless the change started in the box.
        /// </summary>
        public static readonly DependencyProperty PasswordProperty =
            DependencyProperty.RegisterAttached("Password", typeof(string), typeof(PasswordBoxAttachedProperties),
                new FrameworkPropertyMetadata(string.Empty, new PropertyChangedCallback(OnPasswordPropertyChanged)));

        /// <summary>
        /// Only the old and new values matter: an old true unsubscribes and a new true subscribes,
        /// so repeated toggling never stacks handlers.
        /// </summary>
        public static readonly DependencyProperty AttachProperty =
            DependencyProperty.RegisterAttached("Attach", typeof(bool), typeof(PasswordBoxAttachedProperties),
                new PropertyMetadata(false, OnAttachPropertyChanged));

        /// <summary>
        /// Per-element flag that is true only between the two SetIsUpdating calls in
        /// OnPasswordBoxChanged.
        /// </summary>
        private static readonly DependencyProperty IsUpdatingProperty =
            DependencyProperty.RegisterAttached("IsUpdating", typeof(bool), typeof(PasswordBoxAttachedProperties));

        public static void SetAttach(DependencyObject dependencyProperty, bool value)
        {
            if (dependencyProperty == null)
            {
                throw new ArgumentNullException(nameof(dependencyProperty));
            }

            dependencyProperty.SetValue(AttachProperty, value);
        }

        public static bool GetAttach(DependencyObject dependencyProperty)
        {
            if (dependencyProperty == null)
            {
                throw new ArgumentNullException(nameof(dependencyProperty));
            }

            return (bool)dependencyProperty.GetValue(AttachProperty);
        }

        public static string GetPassword(DependencyObject dependencyProperty)
        {
            if (dependencyProperty == null)
            {
                throw new ArgumentNullException(nameof(dependencyProperty));
            }

            return (string)dependencyProperty.GetValue(PasswordProperty);
        }

        public static void SetPassword(DependencyObject dependencyProperty, string value)
        {
            if (dependencyProperty == null)
            {
                throw new ArgumentNullException(nameof(dependencyProperty));
            }

            dependencyProperty.SetValue(PasswordProperty, value);
        }

        private static bool GetIsUpdating(DependencyObject dependencyProperty)
        {
            if (dependencyProperty == null)
            {
                throw new ArgumentNullException(nameof(dependencyProperty));
            }

            return (bool)dependencyProperty.GetValue(IsUpdatingProperty);
        }

        private static void SetIsUpdating(DependencyObject dependencyProperty, bool value)
        {
            if (dependencyProperty == null)
            {
                throw new ArgumentNullException(nameof(dependencyProperty));
            }

            dependencyProperty.SetValue(IsUpdatingProperty, value);
        }

        /// <summary>
        /// Elements other than a RadPasswordBox keep the value but get no syncing.
        /// </summary>
        private static void OnPasswordPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            if (!(sender is RadPasswordBox passwordBox))
            {
                return;
            }

            // The handler is detached before assigning the box's Password so that the assignment
            // does not raise OnPasswordBoxChanged and feed back into this property; removing then
            // adding leaves exactly one subscription whether or not one existed before.
            passwordBox.PasswordChanged -= OnPasswordBoxChanged;

            // When the change came from the box itself, the box already holds this text, so it is
            // not assigned again.
            if (!GetIsUpdating(passwordBox))
            {
                passwordBox.Password = (string)e.NewValue;
            }

            passwordBox.PasswordChanged += OnPasswordBoxChanged;
        }

        private static void OnAttachPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            if (!(sender is RadPasswordBox passwordBox))
            {
                return;
            }

            if ((bool)e.OldValue)
            {
                passwordBox.PasswordChanged -= OnPasswordBoxChanged;
            }

            if ((bool)e.NewValue)
            {
                passwordBox.PasswordChanged += OnPasswordBoxChanged;
            }
        }

        private static void OnPasswordBoxChanged(object sender, RoutedEventArgs e)
        {
            if (!(sender is RadPasswordBox passwordBox))
            {
                return;
            }

            // SetPassword runs OnPasswordPropertyChanged synchronously, and that callback sees the
            // flag set and skips the box. Example: typing "ab" sets Password to "ab" without the
            // box's text being reassigned.
            SetIsUpdating(passwordBox, true);
            SetPassword(passwordBox, passwordBox.Password);
            SetIsUpdating(passwordBox, false);
        }
    }
}
