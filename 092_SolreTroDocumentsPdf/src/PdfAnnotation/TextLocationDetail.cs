/*
 * A piece of text on a page located by one or more bounding boxes. The three Create overloads
 * build it from a RectStore, from one rectangle, or from a sequence of rectangles.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using SolreTro.DataTypes;

namespace SolreTro.Documents.Pdf.PdfAnnotation
{
    public class TextLocationDetail : TextLocationDetailBase
    {
        private readonly List<RectangleF> boundingBoxes = new List<RectangleF>();

        /// <summary>
        /// Exposes the same list, not a copy, as a read-only view.
        /// </summary>
        public IReadOnlyList<RectangleF> BoundingBoxes => this.boundingBoxes;

        public static TextLocationDetail Create(RectStore rect, string text, int pageNumber)
        {
            // The nested initializer adds to the existing readonly list rather than replacing it.
            // Each RectStore edge is converted with Convert.ToSingle.
            var textLocationDetail = new TextLocationDetail
            { Text = text, PageNumber = pageNumber, boundingBoxes = { new RectangleF(Convert.ToSingle(rect.Left), Convert.ToSingle(rect.Top), Convert.ToSingle(rect.Width), Convert.ToSingle(rect.Height)) } };

            return textLocationDetail;
        }

        public static TextLocationDetail Create(RectangleF rectangle, string text, int pageNumber)
        {
            var textLocationDetail = new TextLocationDetail
            { Text = text, PageNumber = pageNumber, boundingBoxes = { rectangle } };

            return textLocationDetail;
        }

        public static TextLocationDetail Create(IEnumerable<RectangleF> rectangles, string text, int pageNumber)
        {
            var textLocationDetail = new TextLocationDetail { Text = text, PageNumber = pageNumber };
            // The sequence is read once, here; an empty sequence leaves the item with no boxes.
            textLocationDetail.boundingBoxes.AddRange(rectangles);
            return textLocationDetail;
        }
    }
}
