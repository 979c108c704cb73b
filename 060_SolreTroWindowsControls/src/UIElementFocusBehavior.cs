/*
 * Attached behavior that copies an element's focus state into BindableIsFocused, true on GotFocus
 * and false on LostFocus. It only reports focus: setting the property does not move focus.
 */
using System.Windows;
using Microsoft.Xaml.Behaviors;

namespace SolreTro.Windows.Controls
{
    public class UIElementFocusBehavior : Behavior<UIElement>
    {
        /// <summary>
        /// Registered without BindsTwoWayByDefault, so a binding must be TwoWay or OneWayToSource
        /// to send the value to its source.
        /// </summary>
        public static readonly DependencyProperty IsFocusedProperty =
            DependencyProperty.Register(
                nameof(BindableIsFocused),
                typeof(bool),
                typeof(UIElementFocusBehavior),
                new PropertyMetadata(false));

        public bool BindableIsFocused
        {
            get => (bool)GetValue(IsFocusedProperty);
            set => SetValue(IsFocusedProperty, value);
        }

        protected override void OnAttached()
        {
            // Both events bubble, so focus moving into or out of a child element also updates the
            // value.
            AssociatedObject.GotFocus += AssociatedObject_GotFocus;
            AssociatedObject.LostFocus += AssociatedObject_LostFocus;
        }

        protected override void OnDetaching()
        {
            AssociatedObject.GotFocus -= AssociatedObject_GotFocus;
            AssociatedObject.LostFocus -= AssociatedObject_LostFocus;
        }

        private void AssociatedObject_GotFocus(object sender, RoutedEventArgs e)
        {
            BindableIsFocused = true;
        }

        private void AssociatedObject_LostFocus(object sender, RoutedEventArgs e)
        {
            BindableIsFocused = false;
        }
    }
}
