/*
 * Converts between RectStore and the System.Drawing RectangleF using left, top, width and height.
 * Converting to RectangleF casts each value to float. A null RectStore throws
 * ArgumentNullException.
 */
using System;
using System.Drawing;

namespace SolreTro.DataTypes
{
    public static class RectStoreExtensions
    {
        public static RectangleF ToRectangleF(this RectStore rectStore)
        {
            if (rectStore == null)
            {
                throw new ArgumentNullException(nameof(rectStore));
            }

            return new RectangleF(
                (float)rectStore.Left,
                (float)rectStore.Top,
                (float)rectStore.Width,
                (float)rectStore.Height);
        }

        public static RectStore ToRectStore(
            this RectangleF rect)
        {
            return new RectStore(rect.Left, rect.Top, rect.Width, rect.Height);
        }
    }
}
