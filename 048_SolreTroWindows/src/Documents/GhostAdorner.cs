/*
 * An adorner that always owns one Canvas, added as its visual child in the constructor, which
 * callers reach through GhostCanvas to place elements over the adorned element.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace SolreTro.Windows.Documents
{
    public class GhostAdorner : Adorner
    {
        private readonly Canvas ghostCanvas = new();

        public GhostAdorner(UIElement adorned) : base(adorned)
        {
            AddVisualChild(ghostCanvas);
        }

        public Canvas GhostCanvas { get { return ghostCanvas; } }

        protected override int VisualChildrenCount
        {
            get { return 1; }
        }

        protected override Visual GetVisualChild(int i)
        {
            return ghostCanvas;
        }

        protected override Size MeasureOverride(Size constraint)
        {
            ghostCanvas.Measure(constraint);
            return ghostCanvas.DesiredSize;
        }

        protected override Size ArrangeOverride(Size finalSize)
        {
            // The canvas is arranged to fill the whole space given to the adorner.
            ghostCanvas.Arrange(new Rect(finalSize));
            return finalSize;
        }
    }
}
