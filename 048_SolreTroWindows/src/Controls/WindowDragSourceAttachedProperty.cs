namespace SolreTro.Windows.Controls
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using System.Windows.Input;

    /// <summary>
    /// Window drag source attached properties
    /// </summary>
    public static class WindowDragSourceAttachedProperty
    {
        /// <summary>
        /// One origin is shared by every drag source, so it always holds the point of the most
        /// recent left button press on any of them.
        /// </summary>
        private static Point dragOrigin;
        
        /// <summary>
        /// Public Dependency Property WindowDragSource
        /// </summary>
        [SuppressMessage(
            "Microsoft.StyleCop.CSharp.NamingRules",
            "SA1313:ParameterNamesMustBeginWithLowerCaseLetter",
            Justification = "This is the name of the property as appears in xaml.")]
        public static readonly DependencyProperty WindowDragSourceProperty =
            DependencyProperty.RegisterAttached(
                "WindowDragSource",
                typeof(bool),
                typeof(WindowDragSourceAttachedProperty),
                new UIPropertyMetadata(false, OnWindowDragSourcePropertyChanged));

        /// <summary>
        /// Get the value for the windowDragSource dependency object
        /// </summary>
        /// <param name="dependencyObject">The dependency object</param>
        /// <returns>Boolean</returns>
        /// <exception cref="ArgumentNullException">Thrown if DependencyObject is null</exception>
        public static bool GetWindowDragSource(DependencyObject dependencyObject)
        {
            if (dependencyObject == null)
            {
                throw new ArgumentNullException("dependencyObject");
            }

            return (bool)dependencyObject.GetValue(WindowDragSourceProperty);
        }

        /// <summary>
        /// Set the value for the windowDragSource dependency object
        /// </summary>
        /// <param name="dependencyObject">The dependency object</param>
        /// <param name="value">The bool value.</param>
        /// <exception cref="ArgumentNullException">Thrown if DependencyObject is null</exception>
        [SuppressMessage(
            "Microsoft.StyleCop.CSharp.NamingRules",
            "SA1313:ParameterNamesMustBeginWithLowerCaseLetter",
            Justification = "This is the name of the parameter as appears in xaml.")]
        public static void SetWindowDragSourceProperty(DependencyObject dependencyObject, bool value)
        {
            if (dependencyObject == null)
            {
                throw new ArgumentNullException("dependencyObject");
            }

            dependencyObject.SetValue(WindowDragSourceProperty, value);
        }

        /// <summary>
        /// Set the value for the windowDragSource dependency object
        /// </summary>
        /// <param name="dependencyObject">The dependency object</param>
        /// <param name="value">The bool value.</param>
        /// <exception cref="ArgumentNullException">Thrown if DependencyObject is null</exception>
        public static void SetWindowDragSource(DependencyObject dependencyObject, bool value)
        {
            SetWindowDragSourceProperty(dependencyObject, value);
        }

        /// <summary>
        /// Called when the windowDragSource property changes
        /// </summary>
        /// <param name="dependencyObject">The dependency object</param>
        /// <param name="e">The event args.</param>
        /// <exception cref="ArgumentNullException">Thrown if DependencyObject is null.</exception>
        public static void OnWindowDragSourcePropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            if (dependencyObject == null)
            {
                throw new ArgumentNullException("dependencyObject");
            }

            var frameworkElement = dependencyObject as FrameworkElement;

            if (frameworkElement == null)
            {
                return;
            }

            // The old value is not checked, so setting true twice attaches the handlers twice.
            if ((bool)e.NewValue)
            {
                frameworkElement.PreviewMouseLeftButtonDown += FrameworkElement_PreviewMouseLeftButtonDown;

                frameworkElement.PreviewMouseMove += FrameworkElement_PreviewMouseMove;
            }
            else
            {
                frameworkElement.PreviewMouseLeftButtonDown -= FrameworkElement_PreviewMouseLeftButtonDown;

                frameworkElement.PreviewMouseMove -= FrameworkElement_PreviewMouseMove;
            }
        }

        private static void FrameworkElement_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            var refObject = sender as IInputElement;

            // The position is taken relative to the same element as the stored origin, so the
            // distances below are in that element's coordinates.
            var currentPosition = e.GetPosition(refObject);

            double diffX = Math.Abs(currentPosition.X - dragOrigin.X);

            double diffY = Math.Abs(currentPosition.Y - dragOrigin.Y);
            
            // The system drag thresholds stop a plain click with a slight jitter from starting a
            // window drag.
            bool distant = diffX > SystemParameters.MinimumHorizontalDragDistance ||
                           diffY > SystemParameters.MinimumVerticalDragDistance;

            // A non-short-circuit & is used, so both sides are always evaluated; the result is the
            // same as with &&.
            if (e.LeftButton == MouseButtonState.Pressed & distant)
            {
                // Window.GetWindow returns null for an element not hosted in a window, in which
                // case this call throws.
                Window.GetWindow(sender as FrameworkElement).DragMove();
            }
        }

        private static void FrameworkElement_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {             
            // Preview events fire on the way down the tree, so the origin is recorded even when a
            // child goes on to handle the click.
            dragOrigin = e.GetPosition(sender as IInputElement);
        }
    }
}
