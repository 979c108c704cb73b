/*
 * Selection shape for Telerik's image-editing shapes, named "Telerik". Each GetShapeGeometry call
 * builds a new geometry from two closed straight-line polygons that fit in a box 10 units wide and
 * 9.5 units high.
 */
using Telerik.Windows.Controls;
using System.Windows.Media;
using Telerik.Windows.Media.Imaging.Shapes;
using System.Windows;

namespace SolreTro.Windows.Controls

{
    public class TelerikLogoSelectionShape : Telerik.Windows.Media.Imaging.Shapes.IShape
    {
        public string DisplayName
        {
            get 
            {
                return "Telerik";
            }
        }


        public Geometry GetShapeGeometry()
        {
            PathFigure outline = new PathFigure();
            outline.IsClosed = true;
            // IsClosed joins the last outline point, (1, 3.5), back to this start point.
            outline.StartPoint = new Point(0, 2.5);

            outline.Segments.Add(new LineSegment() { Point = new Point(2.5, 0) });
            outline.Segments.Add(new LineSegment() { Point = new Point(5, 2.5) });
            outline.Segments.Add(new LineSegment() { Point = new Point(7.5, 0) });
            outline.Segments.Add(new LineSegment() { Point = new Point(10, 2.5) });

            outline.Segments.Add(new LineSegment() { Point = new Point(9, 3.5) });
            outline.Segments.Add(new LineSegment() { Point = new Point(7.5, 2) });
            outline.Segments.Add(new LineSegment() { Point = new Point(6, 3.5) });
            outline.Segments.Add(new LineSegment() { Point = new Point(8.5, 6) });
            outline.Segments.Add(new LineSegment() { Point = new Point(5, 9.5) });
            outline.Segments.Add(new LineSegment() { Point = new Point(1.5, 6) });
            outline.Segments.Add(new LineSegment() { Point = new Point(4, 3.5) });
            outline.Segments.Add(new LineSegment() { Point = new Point(2.5, 2) });
            outline.Segments.Add(new LineSegment() { Point = new Point(1, 3.5) });

            //cutting out the interior part of the letter "e"
            PathFigure inside_e = new PathFigure();
            // Diamond centred on (5, 6), 3 units across, lying wholly inside the lower part of the
            // outer figure.
            inside_e.StartPoint = new Point(3.5, 6);
            inside_e.IsClosed = true;
            inside_e.Segments.Add(new LineSegment() { Point = new Point(5, 7.5) });
            inside_e.Segments.Add(new LineSegment() { Point = new Point(6.5, 6) });
            inside_e.Segments.Add(new LineSegment() { Point = new Point(5, 4.5) });

            PathGeometry logo = new PathGeometry();
            // PathGeometry fills with EvenOdd by default, so the area covered by both figures is
            // left empty; the order in which the two figures are added does not change that.
            logo.Figures.Add(inside_e);
            logo.Figures.Add(outline);

            return logo;
        }
    }
}
