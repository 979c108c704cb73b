namespace SolreTro.Windows.Controls
{
    using System;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// This class provides accessors to a series of text block related attached properties
    /// that are used to check if the text in a text block has been trimmed.
    /// </summary>
    public static class TextBlockAttachedProperties
    {
        #region Private Fields

        /// <summary>
        /// Used for the implementation of the read only is trimmed property
        /// </summary>
        private static readonly DependencyPropertyKey IsTextTrimmedKey
            = DependencyProperty.RegisterAttachedReadOnly(
                "IsTextTrimmed",
                typeof(bool),
                typeof(TextBlockAttachedProperties),
                new PropertyMetadata(false));

        #endregion

        #region Public Dependency Properties

        /// <summary>
        /// Dependency property which enables the 
        /// TextBlock to monitor changes to the IsTextTrimmed
        /// property.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage(
            "Microsoft.StyleCop.CSharp.NamingRules",
            "SA1313:ParameterNamesMustBeginWithLowerCaseLetter",
            Justification = "The dependency property field is not a proper property, it uses the older lower case style name. However it is now immutable as well as static so needs to be all caps.")]
        public static readonly DependencyProperty MonitorIsTextTrimmed
                                        = DependencyProperty.RegisterAttached("MonitorIsTextTrimmed", typeof(bool), typeof(TextBlockAttachedProperties), new PropertyMetadata(false, OnMonitorIsTextTrimmedChangedHandler));

        /// <summary>
        /// read only dependency property which is used to determine 
        /// whether or not the TextBlock has been trimmed.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage(
            "Microsoft.StyleCop.CSharp.NamingRules",
            "SA1313:ParameterNamesMustBeginWithLowerCaseLetter",
            Justification = "The dependency property field is not a proper property, it uses the older lower case style name. However it is now immutable as well as static so needs to be all caps.")]
        public static readonly DependencyProperty IsTextTrimmed
                                        = IsTextTrimmedKey.DependencyProperty;
        #endregion

        #region Public Accessors

        /// <summary>
        /// Accessor for reading IsTextTrimmed
        /// </summary>
        /// <param name="dependencyObject">DependencyObject to read property from.</param>
        /// <returns>The value of the IsTextTrimmedProperty.</returns>
        public static bool GetIsTextTrimmed(DependencyObject dependencyObject)
        {
            if (dependencyObject == null) 
            {  
                throw new ArgumentNullException("dependencyObject"); 
            }

            return (bool)dependencyObject.GetValue(IsTextTrimmed);
        }

        /// <summary>
        /// Accessor for reading MonitorIsTextTrimmed
        /// </summary>
        /// <param name="dependencyObject">DependencyObject to read property from.</param>
        /// <returns>The value of the MonitorIsTextTrimmedProperty.</returns>
        public static bool GetMonitorIsTextTrimmed(DependencyObject dependencyObject)
        {
            if (dependencyObject == null) 
            {  
                throw new ArgumentNullException("dependencyObject"); 
            }

            return (bool)dependencyObject.GetValue(MonitorIsTextTrimmed);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Private mutator for the IsTextTrimmedProperty
        /// </summary>
        /// <param name="dependencyObject">DependencyObject to set property on.</param>
        /// <param name="value">New value for the property</param>
        private static void SetIsTextTrimmed(DependencyObject dependencyObject, bool value)
        {
            if (dependencyObject == null) 
            {  
                throw new ArgumentNullException("dependencyObject"); 
            }

            // Setting through the key is required because the public IsTextTrimmed field is read
            // only and SetValue on it alone would throw.
            dependencyObject.SetValue(IsTextTrimmedKey, value);
        }

        /// <summary>
        /// Private mutator for the MonitorIsTextTrimmedProperty
        /// </summary>
        /// <param name="dependencyObject">DependencyObject to set property on.</param>
        /// <param name="value">New value for the property</param>
        private static void SetMonitorIsTextTrimmed(DependencyObject dependencyObject, bool value)
        {
            if (dependencyObject == null) 
            {  
                throw new ArgumentNullException("dependencyObject"); 
            }

            dependencyObject.SetValue(MonitorIsTextTrimmed, value);
        }

        /// <summary>
        /// Determines whether to add or remove the size changed event 
        /// handler, depending on the new value of MonitorIsTextTrimmed.
        /// </summary>
        /// <param name="dependencyObject">Dependency object on which the Monitor is Text trimmed property is changing.</param>
        /// <param name="e">Event arguments holding the old and new values.</param>
        private static void OnMonitorIsTextTrimmedChangedHandler(
                                DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
        {
            // Only a TextBlock is monitored; setting the property on any other element is silently
            // ignored, so no handler is attached and IsTextTrimmed stays false.
            TextBlock typedDependencyObject = dependencyObject as TextBlock;
            if (typedDependencyObject == null) 
            {
                return;
            }

            // Detaching on the old value first means toggling true to true never stacks a second
            // SizeChanged handler, so each resize runs the calculation once.
            if ((bool)e.OldValue) 
            {
                typedDependencyObject.SizeChanged -= TextBlockSizeChangedHandler;
            }

            if ((bool)e.NewValue) 
            {
                // SizeChanged alone would leave IsTextTrimmed at its default until the first
                // resize, hence the immediate calculation below.
                typedDependencyObject.SizeChanged += TextBlockSizeChangedHandler;
    
                // ensure at least one calculation has occurred
                CalculateIsTextTrimmed(typedDependencyObject); 
            } 
        }

        /// <summary>
        /// Determines the new value of the IsTextTrimmedProperty.
        /// </summary>
        /// <param name="sender">TextBlock required</param>
        /// <param name="e">Unused event argument</param>
        private static void TextBlockSizeChangedHandler(object sender, SizeChangedEventArgs e) 
        {
            TextBlock typedSender = sender as TextBlock;
            if (typedSender == null) 
            {
                return; 
            }

            CalculateIsTextTrimmed(typedSender);
        }

        /// <summary>
        /// Calculates the IsTextTrimmedProperty
        /// </summary>
        /// <param name="typedSender">
        /// Typed version of the sender object (framework element) 
        /// after checking the type of sender is successful.
        /// </param>
        private static void CalculateIsTextTrimmed(TextBlock typedSender)
        {
            // Measuring with infinite space makes DesiredSize the full unclipped text size, which
            // is then compared with the space the layout actually gave the block.
            typedSender.Measure(
                new Size(double.PositiveInfinity, double.PositiveInfinity));

            bool isTrimmed = false;
            // Without wrapping, text overflows sideways, so width is compared; with wrapping it
            // grows downwards, so height is compared instead. For example, ActualWidth 120 against
            // DesiredSize.Width 180 means 60 units of text are cut off.
            if (typedSender.TextWrapping == TextWrapping.NoWrap)
            {
                isTrimmed = typedSender.ActualWidth < typedSender.DesiredSize.Width;
            }
            else
            {
                isTrimmed = typedSender.ActualHeight < typedSender.DesiredSize.Height;
            }

            // The property is read only to callers, so this private setter with the key is the
            // only way its value changes.
            SetIsTextTrimmed(typedSender, isTrimmed);
        }

        #endregion
    }
}
