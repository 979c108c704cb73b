using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Obnonor.UIModule.Controls
{
    /// <summary>
    /// The <see cref="Expander"/> control with the ability to toggle the expanded
    /// state by clicking the header.
    /// </summary>
    [TemplatePart(Name = ExpanderHeaderGridPartName, Type = typeof(Grid))]
    public class ExpanderWithHeaderToggle : Expander
    {
        #region Public Methods

        /// <summary>
        /// When overridden in a derived class, is invoked whenever application
        /// code or internal processes (such as a rebuilding layout pass) call
        /// <see cref="M:System.Windows.Controls.Control.ApplyTemplate(System.Windows.FrameworkElement)" />. In simplest terms, this means the method is
        /// called just before a UI element displays in an application. For more
        /// information, see Remarks.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            if (this.Template != null)
            {
                if (this.Template.FindName(ExpanderHeaderGridPartName, this) is Grid headerGrid)
                {
                    // The header grid's parent border is kept because its IsMouseOver area covers
                    // the whole header, which is what triggers the toggle.
                    this.headerBorder = VisualTreeHelper.GetParent(headerGrid) as Border;
                }
            }
        }

        #endregion Public Methods

        #region Protected Methods

        /// <summary>
        /// Invoked when an unhandled <see cref="E:System.Windows.UIElement.MouseLeftButtonUp" /> routed event
        /// reaches an element in its route that is derived from this class. This method can be
        /// overridden by derived classes to implement class handling for the egvent.
        /// </summary>
        /// <param name="e">The event data.</param>
        protected override void OnMouseLeftButtonUp(MouseButtonEventArgs e)
        {
            // The header border only exists after the template is applied. Until then, or when the
            // click is outside the header, the event goes to the base handler.
            if (!e.Handled && this.headerBorder != null && this.headerBorder.IsMouseOver)
            {
                e.Handled = true;
                // The event is marked handled before toggling so parent elements do not react to
                // the same click.
                this.IsExpanded = !this.IsExpanded;
            }
            else
            {
                base.OnMouseLeftButtonUp(e);
            }
        }

        #endregion Protected Methods

        #region Private Constants

        private const string ExpanderHeaderGridPartName = "PART_ExpanderHeaderGrid";

        #endregion Private Constants

        #region Private Fields

        private Border? headerBorder;

        #endregion Private Fields
    }
}
