/*
 * Adds a label above existing content by rewriting a Grid found inside or around a control. A new
 * top row is made, existing children move down, Border children stretch to cover the new row, and
 * a Telerik Label styled from resources fills row 0. Each public overload only finds the Grid and
 * hands it to SetLabel. It takes the first Grid inside a ScrollViewer named by childName, or the
 * first Grid among the control's parents, or a Grid passed in directly. An attached
 * HasLabelInitialized flag on the Grid makes repeat calls do nothing.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.MaskedInput;
using Telerik.Windows.Controls.MaterialControls;

namespace SolreTro.Windows.Controls
{
    public static class RadControlExtensions
    {
        /// <summary>
        /// Resource key of the label style used when the caller names none; if no such resource is
        /// found, the label gets no explicit Style.
        /// </summary>
        private const string InjectedLiftedLabelStyle = "InjectedLiftedLabelStyle";

        /// <summary>
        ///     Mimics a material label against a system control without altering control design
        /// </summary>
        public static void SetFloatingLabel(this PreviewInputTextBox previewInputTextBox, string labelText)
        {
            previewInputTextBox.SetFloatingLabel(labelText, "PART_ContentHost", InjectedLiftedLabelStyle);
        }

        /// <summary>
        ///     Mimics a material label against a system control without altering control design
        /// </summary>
        public static void SetFloatingLabel(this PreviewInputTextBox previewInputTextBox,
            string labelText,
            string childName,
            string styleName)
        {
            // If the template's parts are not yet in the tree, no ScrollViewer or Grid is found
            // and the call silently does nothing.
            var scroller = previewInputTextBox.ChildrenOfType<ScrollViewer>().FirstOrDefault(x => x.Name == childName);

            if (scroller != null)
            {
                var gridLayout = scroller.ChildrenOfType<Grid>().FirstOrDefault();

                if (gridLayout != null)
                {
                    SetLabel(labelText, styleName, gridLayout);
                }
            }
        }
        
        /// <summary>
        ///     Mimics a material label against a system control without altering control design
        /// </summary>
        public static void SetFloatingLabel(this Grid grid, object labelContent)
        {
            grid.SetFloatingLabel(labelContent, InjectedLiftedLabelStyle);
        }

        /// <summary>
        ///     Mimics a material label against a system control without altering control design
        /// </summary>
        public static void SetFloatingLabel(this Grid grid, object labelContent, string styleName)
        {
            SetLabel(labelContent, styleName, grid);
        }

        private static void SetLabel(object labelContent, string styleName, Grid gridLayout)
        {
            // Keeps each Grid to one injected label; without this guard, every call would add
            // another row and shift the children again.
            if (InputControl.GetHasLabelInitialized(gridLayout))
            {
                return;
            }

            InputControl.SetHasLabelInitialized(gridLayout, true);

            var gridColumnCount = 1;

            // A Grid with no ColumnDefinitions lays out as one column, so the count stays 1.
            if (gridLayout.ColumnDefinitions != null && gridLayout.ColumnDefinitions.Count != 0)
            {
                gridColumnCount = gridLayout.ColumnDefinitions.Count;
            }

            // Inserting at index 0 raises every existing row index by one, which is why the
            // non-Border children are moved down a row below. With no RowDefinitions the Grid has
            // one implicit row, so two Auto rows are added: row 0 for the label and row 1 for the
            // old content.
            if (gridLayout.RowDefinitions.Any())
            {
                gridLayout.RowDefinitions.Insert(0, new RowDefinition {Height = GridLength.Auto});
            }
            else
            {
                gridLayout.RowDefinitions.Add(new RowDefinition {Height = GridLength.Auto});
                gridLayout.RowDefinitions.Add(new RowDefinition {Height = GridLength.Auto});
            }

            foreach (UIElement child in gridLayout.Children)
            {
                if (child is Border)
                {
                    // A Border keeps its row but spans one more row and all columns, so it also
                    // encloses the label; e.g. a Border in row 0 with span 1 becomes span 2.
                    Grid.SetRowSpan(child, Grid.GetRowSpan(child) + 1);
                    Grid.SetColumnSpan(child, gridColumnCount);
                }
                else
                {
                    var existingChildRow = Grid.GetRow(child);
                    // Example: a child in row 0 moves to row 1, under the label.
                    Grid.SetRow(child, existingChildRow + 1);
                }
            }

            var label = new Telerik.Windows.Controls.Label
            {
                Style = gridLayout.TryFindResource(styleName) as Style,
                VerticalAlignment = VerticalAlignment.Top,
                HorizontalAlignment = HorizontalAlignment.Left
            };

            if (labelContent is Binding labelBinding)
            {
                label.SetBinding(ContentControl.ContentProperty, labelBinding);
            }
            else
            {
                label.Content = labelContent;
            }

            Grid.SetRow(label, 0);
            Grid.SetColumn(label, 0);

            if (gridColumnCount > 1)
            {
                Grid.SetColumnSpan(label, gridColumnCount);
            }

            // The label is added after the loop, so it is not shifted itself.
            gridLayout.Children.Add(label);
        }        
        
        /// <summary>
        ///     Mimics a material label against a legacy control
        /// </summary>
        public static void SetFloatingLabel(this MaterialControl materialControl, string labelText)
        {
            materialControl.SetFloatingLabel(labelText, "PART_ContentHost", InjectedLiftedLabelStyle);
        }

        /// <summary>
        ///     Mimics a material label against a legacy control
        /// </summary>
        public static void SetFloatingLabel(this MaterialControl materialControl,
            string labelText,
            string childName,
            string styleName)
        {
            // Looks upward through the control's parents rather than into its template, and takes
            // the first Grid found.
            var gridLayout = materialControl.GetParents().OfType<Grid>().FirstOrDefault();

            if (gridLayout != null)
            {
                SetLabel(labelText, styleName, gridLayout);
            }
        }
    }
}
