namespace SolreTro.Windows.Controls
{
    using System;
    using System.Windows;

    /// <summary>
    /// This class provides accessors to several UIElement related attached properties.
    /// </summary>
    /// <remarks>
    /// These properties simplify databinding to the visibility state of a UIElement.
    /// </remarks>
    public static class UIElementAttachedProperties
    {
        #region Internal Dependency Properties

        /// <summary>
        /// DependencyProperty which is used to turn on the visibility monitoring of a framework element.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage(
            "Microsoft.StyleCop.CSharp.NamingRules",
            "SA1313:ParameterNamesMustBeginWithLowerCaseLetter",
            Justification = "The dependency property field is not a proper property, it uses the older lower case style name. However it is now immutable as well as static so needs to be all caps.")]
        public static readonly DependencyProperty TrackIsVisibleProperty = DependencyProperty.RegisterAttached(
            "TrackIsVisible",
            typeof(bool),
            typeof(UIElementAttachedProperties),
            new PropertyMetadata(false, TrackIsVisibleChangedHandler));

        /// <summary>
        /// DependencyProperty which represents the IsVisible property.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage(
            "Microsoft.StyleCop.CSharp.NamingRules",
            "SA1313:ParameterNamesMustBeginWithLowerCaseLetter",
            Justification = "The dependency property field is not a proper property, it uses the older lower case style name. However it is now immutable as well as static so needs to be all caps.")]
        public static readonly DependencyProperty IsVisibleProperty = DependencyProperty.RegisterAttached(
            "IsVisible",
            typeof(bool),
            typeof(UIElementAttachedProperties),
            new PropertyMetadata(false));

        /// <summary>
        /// DependencyProperty which represents the IsVisible state at the time the framework element has first loaded.
        /// </summary>
        private static readonly DependencyProperty FirstIsVisibleProperty = DependencyProperty.RegisterAttached(
            "FirstIsVisible",
            typeof(bool),
            typeof(UIElementAttachedProperties),
            new PropertyMetadata(false));

        /// <summary>
        /// DependencyProperty which indicates whether a framework element has loaded.
        /// </summary>
        private static readonly DependencyProperty HasLoadedProperty = DependencyProperty.RegisterAttached(
            "HasLoaded",
            typeof(bool),
            typeof(UIElementAttachedProperties),
            new PropertyMetadata(false));
        #endregion

        #region Public Accessors

        /// <summary>
        /// Accessor for TrackIsVisibleProperty
        /// </summary>
        /// <param name="dependencyProperty">DependencyObject to read TrackIsVisibleProperty property from.</param>
        /// <returns>The value of TrackIsVisibleProperty</returns>
        public static bool GetTrackIsVisible(DependencyObject dependencyProperty)
        {
            if (dependencyProperty == null) 
            {  
                throw new ArgumentNullException("dependencyProperty"); 
            }

            return (bool)dependencyProperty.GetValue(TrackIsVisibleProperty);
        }

        /// <summary>
        /// Modify the value of TrackIsVisibleProperty
        /// </summary>
        /// <param name="dependencyProperty">DependencyObject on which to set TrackIsVisibleProperty property.</param>
        /// <param name="value">Value to set TrackIsVisibleProperty property to.</param>
        public static void SetTrackIsVisible(DependencyObject dependencyProperty, bool value)
        {
            if (dependencyProperty == null) 
            {  
                throw new ArgumentNullException("dependencyProperty"); 
            }

            dependencyProperty.SetValue(TrackIsVisibleProperty, value);
        }

        /// <summary>
        /// Accessor for IsVisibleProperty
        /// </summary>
        /// <param name="dependencyProperty">DependencyObject to read IsVisibleProperty property from.</param>
        /// <returns>The value of IsVisibleProperty</returns>
        public static bool GetIsVisible(DependencyObject dependencyProperty)
        {
            if (dependencyProperty == null) 
            {  
                throw new ArgumentNullException("dependencyProperty"); 
            }

            return (bool)dependencyProperty.GetValue(IsVisibleProperty);
        }

        /// <summary>
        /// Modify the value of IsVisibleProperty
        /// </summary>
        /// <param name="dependencyProperty">DependencyObject on which to set IsVisibleProperty property.</param>
        /// <param name="value">Value to set IsVisibleProperty property to.</param>
        public static void SetIsVisible(DependencyObject dependencyProperty, bool value)
        {
            if (dependencyProperty == null) 
            {  
                throw new ArgumentNullException("dependencyProperty"); 
            }

            dependencyProperty.SetValue(IsVisibleProperty, value);
        }

        /// <summary>
        /// Accessor for FirstIsVisibleProperty
        /// </summary>
        /// <param name="dependencyProperty">DependencyObject to read FirstIsVisibleProperty property from.</param>
        /// <returns>The value of FirstIsVisibleProperty</returns>
        public static bool GetFirstIsVisible(DependencyObject dependencyProperty)
        {
            if (dependencyProperty == null) 
            {  
                throw new ArgumentNullException("dependencyProperty"); 
            }

            return (bool)dependencyProperty.GetValue(FirstIsVisibleProperty);
        }

        /// <summary>
        /// Accessor for HasLoadedProperty
        /// </summary>
        /// <param name="dependencyProperty">DependencyObject to read HasLoadedProperty property from.</param>
        /// <returns>The value of HasLoadedProperty</returns>
        public static bool GetHasLoaded(DependencyObject dependencyProperty)
        {
            if (dependencyProperty == null) 
            {  
                throw new ArgumentNullException("dependencyProperty"); 
            }

            return (bool)dependencyProperty.GetValue(HasLoadedProperty);
        }

        /// <summary>
        /// Modify the value of FirstIsVisibleProperty
        /// </summary>
        /// <param name="dependencyProperty">DependencyObject on which to set FirstIsVisibleProperty property.</param>
        /// <param name="value">Value to set FirstIsVisibleProperty property to.</param>
        private static void SetFirstIsVisible(DependencyObject dependencyProperty, bool value)
        {
            if (dependencyProperty == null) 
            {  
                throw new ArgumentNullException("dependencyProperty"); 
            }

            dependencyProperty.SetValue(FirstIsVisibleProperty, value);
        }

        /// <summary>
        /// Modify the value of HasLoadedProperty
        /// </summary>
        /// <param name="dependencyProperty">DependencyObject on which to set HasLoadedProperty property.</param>
        /// <param name="value">Value to set HasLoadedProperty property to.</param>
        private static void SetHasLoaded(DependencyObject dependencyProperty, bool value)
        {
            if (dependencyProperty == null) 
            {  
                throw new ArgumentNullException("dependencyProperty"); 
            }

            dependencyProperty.SetValue(HasLoadedProperty, value);
        }
        #endregion

        #region Private Event Handlers

        /// <summary>
        /// Determines whether to add or remove the visibility and loaded event handlers, depending on the new value of TrackIsVisibleProperty.
        /// </summary>
        /// <param name="source">Source dependency object upon which TrackIsVisibleProperty changed.</param>
        /// <param name="e">Event arguments holding the new value.</param>
        private static void TrackIsVisibleChangedHandler(DependencyObject source, DependencyPropertyChangedEventArgs e)
        {
            // Only a UIElement raises IsVisibleChanged; other objects are ignored. Loaded exists
            // only on FrameworkElement, so a plain UIElement updates IsVisible straight away.
            UIElement typedObject = source as UIElement;
            if (typedObject != null)
            {
                // Track visibility
                if ((bool)e.NewValue)
                {
                    // The old value is not checked, so setting true twice attaches each handler
                    // twice.
                    typedObject.IsVisibleChanged += IsVisibleChangedHandler;

                    var frameworkElement = source as FrameworkElement;
                    if (frameworkElement != null)
                    {
                        frameworkElement.Loaded += LoadedHandler;
                        if (frameworkElement.IsLoaded)
                        {
                            SetHasLoaded(frameworkElement, true);
                            SetIsVisible(frameworkElement, frameworkElement.IsVisible);
                        }
                    }                  
                }
                else
                {
                    typedObject.IsVisibleChanged -= IsVisibleChangedHandler;

                    var frameworkElement = source as FrameworkElement;
                    if (frameworkElement != null)
                    {
                        frameworkElement.Loaded -= LoadedHandler;
                    }
                }
            }
        }

        /// <summary>
        /// Sets indicator that the source element has loaded (no need for first is visible) and then sets
        /// is visible to the first is visible value, in case IsVisibleChanged happened before the Loaded event.
        /// </summary>
        /// <param name="sender">Source element which has loaded.</param>
        /// <param name="e">Unused event arguments,</param>
        private static void LoadedHandler(object sender, RoutedEventArgs e)
        {
            // Loaded can fire after IsVisibleChanged, so the parked first value is copied into
            // IsVisible here. If no change came before Loaded, FirstIsVisible is still false and
            // IsVisible becomes false.
            var typedSender = sender as DependencyObject;
            if (typedSender != null)
            {
                // HasLoaded is set before IsVisible so that any later visibility change goes
                // straight to IsVisible.
                SetHasLoaded(typedSender, true);
                SetIsVisible(typedSender, GetFirstIsVisible(typedSender));
            }
        }

        /// <summary>
        /// Sets the temporary first is visible, which is used if a framework element has loaded as a framework element
        /// implements is visible, so is set to false anyway. Reinitialises is visible to that value, so that binding
        /// will work, otherwise binding does not work for a framework element in certain cases.
        /// </summary>
        /// <param name="sender">Source element whose visibility changed.</param>
        /// <param name="e">Event arguments holding the new visibility,</param>
        private static void IsVisibleChangedHandler(object sender, DependencyPropertyChangedEventArgs e)
        {
            var typedSender = sender as DependencyObject;
            if (typedSender != null)
            {
                // Before Loaded, a FrameworkElement's change is held back in FirstIsVisible and
                // only applied by LoadedHandler. Other UIElements, and elements that have loaded,
                // update IsVisible at once.
                if (sender is FrameworkElement && !GetHasLoaded(typedSender))
                {
                    SetFirstIsVisible(typedSender, (bool)e.NewValue);
                }
                else
                {
                    SetIsVisible(typedSender, (bool)e.NewValue);
                }
            }
        }
        #endregion
    }
}
