using System.Windows;
using System.Windows.Controls;

namespace Obnonor.UIModule.Controls
{
    /// <summary>
    /// A <see cref="StyleSelector"/> implementation for containers inside a <see cref="Telerik.Windows.Controls.GridViewDataControl"/>
    /// that may contain GridSplitters which require different style than the default one for the other columns.
    /// </summary>
    public class DockGridWithSplitterStyleSelector : StyleSelector
    {
        #region Public Constants

        /// <summary>
        /// Represents the key name of the default container style.
        /// </summary>
        public const string DefaultStyle = "DockGrid.DefaultItemContainerStyle";

        /// <summary>
        /// Represents the key name of the <see cref="GridSplitter"/> container style.
        /// </summary>
        public const string GridSplitterStyle = "DockGrid.SplitterStyle";

        #endregion Public Constants

        #region Public Methods

        /// <summary>
        /// Return a System.Windows.Style to apply to the specified element, or null.
        /// </summary>
        /// <param name="item">The data context.</param>
        /// <param name="container">The element to which the style would be applied.</param>
        /// <returns>
        /// A System.Windows.Style to apply to element, or null if no modifications are desired.
        /// </returns>
        public override Style SelectStyle(object item, DependencyObject container)
        {
            // Only framework elements can look up resources, so other containers fall back to the
            // default selector.
            if (container is FrameworkElement frameworkElement)
            {
                // The style is chosen by the data item, not the container: a GridSplitter item
                // gets the splitter style and every other item gets the default.
                var resourceKey = item is GridSplitter ? GridSplitterStyle : DefaultStyle;
                // TryFindResource returns null when the key is not found, so the container keeps
                // its default style instead of throwing.
                return frameworkElement.TryFindResource(resourceKey) as Style;
            }

            return base.SelectStyle(item, container);
        }

        #endregion Public Methods
    }
}
