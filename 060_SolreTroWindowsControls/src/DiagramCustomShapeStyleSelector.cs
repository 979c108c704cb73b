/*
 * Style selector for diagram items: items implementing ICanvasAnchor get CanvasAnchorStyle and
 * everything else gets DefaultStyle, either of which may be null if never set.
 */
using System.Windows;
using System.Windows.Controls;

namespace SolreTro.Windows.Controls
{
    public class DiagramCustomShapeStyleSelector : StyleSelector
    {
        public Style DefaultStyle { get; set; }

        public Style CanvasAnchorStyle { get; set; }

        public override Style SelectStyle(object item, DependencyObject container)
        {
            if (item is ViewModels.ICanvasAnchor)
            {
                return this.CanvasAnchorStyle;
            }

            return this.DefaultStyle;
        }
    }
}
