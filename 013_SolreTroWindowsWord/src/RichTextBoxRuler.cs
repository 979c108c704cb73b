/*
 * Hides or restores the ruler strip of a Telerik document ruler by collapsing the first row and
 * first column of the grid at the root of its template. Both a change to DisplayRuler and the
 * application of the template go through one static handler. The first time that handler finds the
 * grid, it saves the grid's original first-row height and first-column width in a private
 * dependency property, so showing the ruler again restores those sizes. Before the template exists
 * the handler does nothing, and OnApplyTemplate replays the current value.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Telerik.Windows.Controls.RichTextBoxUI;

namespace SolreTro.Windows.Word
{
    public class RichTextBoxRuler : DocumentRuler
    {
        #region DisplayRuler

        /// <summary>
        /// Identifies the <see cref="DisplayRuler" /> dependency property.
        /// </summary>
        public static readonly DependencyProperty DisplayRulerProperty = DependencyProperty.Register(
            nameof(DisplayRuler),
            typeof(bool),
            typeof(RichTextBoxRuler),
            new FrameworkPropertyMetadata(OnDisplayRulerPropertyChanged));

        /// <summary>
        /// Stores the template's own first-row height and first-column width, so a ruler that was
        /// hidden can be shown again at its original size.
        /// </summary>
        private static readonly DependencyProperty RulerSizeProperty = DependencyProperty.Register(
            nameof(RulerSize),
            typeof(RulerSize),
                typeof(RichTextBoxRuler));

        private RulerSize RulerSizes
        {
            get => (RulerSize)GetValue(RulerSizeProperty);
            set => SetValue(RulerSizeProperty, value);
        }

        private class RulerSize
        {
            public GridLength RowHeight { get; set; }
            public GridLength ColumnWidth { get; set; }
        }

        public bool DisplayRuler
        {
            get => (bool)GetValue(DisplayRulerProperty);
            set => SetValue(DisplayRulerProperty, value);
        }

        /// <summary>
        /// Applies the current <see cref="DisplayRuler" /> value once the template grid exists.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // The handler reads DisplayRuler directly and ignores the event args, so this call
            // applies the current value even when it never changed; for example, a ruler created
            // with DisplayRuler false is collapsed as soon as the grid exists.
            OnDisplayRulerPropertyChanged(this, new DependencyPropertyChangedEventArgs(DisplayRulerProperty, !DisplayRuler, DisplayRuler));
        }

        private static void OnDisplayRulerPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is RichTextBoxRuler richTextBoxRuler)
            {
                // Before the template is applied there are no visual children, so a change made
                // then is skipped here and picked up later by OnApplyTemplate.
                if (VisualTreeHelper.GetChildrenCount(richTextBoxRuler) > 0)
                {
                    if (VisualTreeHelper.GetChild(richTextBoxRuler, 0) is Grid grid)
                    {
                        // The sizes are captured once, before any collapse. Capturing them after a
                        // hide would save zero sizes, and showing the ruler would then restore
                        // nothing.
                        if (richTextBoxRuler.RulerSizes == null)
                        {
                            richTextBoxRuler.RulerSizes = new RulerSize()
                            {
                                RowHeight = grid.RowDefinitions[0].Height,
                                ColumnWidth = grid.ColumnDefinitions[0].Width,
                            };
                        }

                        System.Windows.Visibility showOrHideTheRuler = System.Windows.Visibility.Visible;

                        if (richTextBoxRuler.DisplayRuler)
                        {
                            showOrHideTheRuler = Visibility.Visible;
                            grid.RowDefinitions[0].Height = richTextBoxRuler.RulerSizes.RowHeight;
                            grid.ColumnDefinitions[0].Width = richTextBoxRuler.RulerSizes.ColumnWidth;
                        }
                        else
                        {
                            showOrHideTheRuler = System.Windows.Visibility.Collapsed;
                            grid.RowDefinitions[0].Height = new GridLength(0);
                            grid.ColumnDefinitions[0].Width = new GridLength(0);
                        }

                        // Every child placed in row 0 or column 0 is shown or hidden together with
                        // the zeroed track, so no ruler part is left drawn in a zero-size cell.
                        foreach (UIElement child in grid.Children)
                        {
                            if (Grid.GetRow(child) == 0 || Grid.GetColumn(child) == 0)
                            {
                                child.Visibility = showOrHideTheRuler;
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
