namespace SolreTro.Windows.Controls
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;

    /// <summary>
    /// Window resizing attached property
    /// </summary>
    public static class WindowResizeFromCenterAttachedProperty
    {
        /// <summary>
        /// Public Dependency Property ResizeFromCenter
        /// </summary>
        [SuppressMessage(
            "Microsoft.StyleCop.CSharp.NamingRules",
            "SA1313:ParameterNamesMustBeginWithLowerCaseLetter",
            Justification = "This is the name of the property as appears in xaml.")]
        public static readonly DependencyProperty ResizeFromCenter =
            DependencyProperty.RegisterAttached(
                "ResizeFromCenter",
                typeof(bool),
                typeof(WindowResizeFromCenterAttachedProperty),
                new UIPropertyMetadata(false, OnResizeFromCenterPropertyChanged));

        /// <summary>
        /// Get the value for the resize from centre dependency object
        /// </summary>
        /// <param name="dependencyObject">The dependency object</param>
        /// <returns>Boolean</returns>
        /// <exception cref="ArgumentNullException">Thrown if DependencyObject is null</exception>
        public static bool GetResizeFromCenter(DependencyObject dependencyObject)
        {
            if (dependencyObject == null)
            {
                throw new ArgumentNullException("dependencyObject");
            }

            return (bool)dependencyObject.GetValue(ResizeFromCenter);
        }

        /// <summary>
        /// Set the value for the resize from centre dependency object
        /// </summary>
        /// <param name="dependencyObject">The dependency object</param>
        /// <param name="value">The bool value.</param>
        /// <exception cref="ArgumentNullException">Thrown if DependencyObject is null</exception>
        [SuppressMessage(
            "Microsoft.StyleCop.CSharp.NamingRules",
            "SA1313:ParameterNamesMustBeginWithLowerCaseLetter",
            Justification = "This is the name of the parameter as appears in xaml.")]
        public static void SetResizeFromCenter(DependencyObject dependencyObject, bool value)
        {
            if (dependencyObject == null)
            {
                throw new ArgumentNullException("dependencyObject");
            }

            dependencyObject.SetValue(ResizeFromCenter, value);
        }

        /// <summary>
        /// Called when the resize from center property changes
        /// </summary>
        /// <param name="dependencyObject">The dependency object</param>
        /// <param name="e">The event args.</param>
        /// <exception cref="ArgumentNullException">Thrown if DependencyObject is null.</exception>
        [SuppressMessage(
            "Microsoft.StyleCop.CSharp.NamingRules",
            "SA1313:ParameterNamesMustBeginWithLowerCaseLetter",
            Justification = "This is the name of the property as appears in xaml.")]
        public static void OnResizeFromCenterPropertyChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            if (dependencyObject == null)
            {
                throw new ArgumentNullException("dependencyObject");
            }

            var window = dependencyObject as Window;

            if (window == null)
            {
                return;
            }

            // Only a Window responds; on any other element the property has no effect. The old
            // value is not checked, so setting true twice attaches the handler twice.
            if ((bool)e.NewValue)
            {
                window.SizeChanged += Window_SizeChanged;
            }
            else
            {
                window.SizeChanged -= Window_SizeChanged;
            }
        }

        private static void Window_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            var typedSender = sender as Window;

            if (typedSender == null)
            {
                return;
            }

            // Maximized and minimized windows are not moved, since their position is set by the
            // system; only a normal window is kept centred.
            if (typedSender.WindowState != WindowState.Normal)
            {
                return;
            }

            // Half of each size change is taken off Top and Left so the centre stays where it was.
            // For example, growing from 800 to 900 wide moves Left 50 to the left; shrinking gives
            // a negative change and moves the window the other way.
            var widthVariance = e.NewSize.Width - e.PreviousSize.Width;

            var heightVariance = e.NewSize.Height - e.PreviousSize.Height;

            // The first SizeChanged, when PreviousSize is zero, leaves the window where it was placed.
            if (e.PreviousSize.Width == 0 && e.PreviousSize.Height == 0)
            {
                return;
            }

            typedSender.Top = typedSender.Top - (heightVariance / 2);

            typedSender.Left = typedSender.Left - (widthVariance / 2);
        }
    }
}
