// Stand-in for Telerik UI for WPF's rich text box: the helper that gives a rectangle's location.
using System.Windows;

namespace Telerik.Windows.Documents
{
    public static class RectExtensions
    {
        /// <summary>The top-left corner of the rectangle.</summary>
        public static Point GetLocation(this Rect rect)
        {
            return rect.Location;
        }
    }
}
