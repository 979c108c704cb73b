using SolreTro.Extensions.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace SolreTro.Extensions
{
	public static class RectangleFExtensions
	{
		public static PointF Center(this RectangleF rectangle)
		{
			return new PointF(rectangle.X + (rectangle.Width/2), rectangle.Y + (rectangle.Height/2));
		}

		public static double BottomFloor(this RectangleF rect)
		{
			// Truncates down to one decimal place. Example: a bottom of 3.47 gives 3.4, and -3.41
			// gives -3.5.
			return Math.Floor(rect.Bottom * 10) / 10;
		}

		/// <summary>
		/// 72 points per inch, so a 1 by 2 inch rectangle becomes 72 by 144.
		/// </summary>
		public static RectangleF ConvertInchesToPoints(this RectangleF rect)
		{
			return new RectangleF
				{
					X = rect.X * 72,
					Y = rect.Y * 72,
					Height = rect.Height * 72,
					Width = rect.Width * 72
				};
		}

		public static RectangleF ConvertPointsToInches(this RectangleF rect)
		{
			return new RectangleF
				{
					X = rect.X / 72,
					Y = rect.Y / 72,
					Height = rect.Height / 72,
					Width = rect.Width / 72
				};
		}

		public static RectangleF GetSplitPart(this RectangleF rect, float addLeftAmount, float splitAmount)
		{
			// splitAmount is a fraction of the width, while addLeftAmount is an absolute offset
			// added to Left.
			RectangleF result = new RectangleF(rect.Left + addLeftAmount, rect.Top, rect.Width * splitAmount, rect.Height);
			return result;
		}


		public static RectangleF Copy(this RectangleF rect)
		{
			return new RectangleF(rect.Left, rect.Top, rect.Width, rect.Height);
		}

		public static Rectangle GetRectanglePixels(this RectangleF rect, int dpi, int addPixels)
		{
			// Caps addPixels at 2^30-1 so doubling it below stays within int range.
			int maxAddValue = (1 << 30) - 1;
			if (addPixels > maxAddValue)
			{
				throw new ArgumentOutOfRangeException("addPixels", Resources.PixlesOutOfRangeMessage);
			}

			int doubleAddValue = addPixels * 2;
			// Floor on the origin and Ceiling on the size, plus padding on every side, so the
			// pixel box never comes out smaller than the rectangle. Example: Left 1.5 at 100 dpi
			// with 2 pad gives x 148.
			int x = (int)Math.Floor(rect.Left * dpi) - addPixels;
			int y = (int)Math.Floor(rect.Top * dpi) - addPixels;
			int width = (int)Math.Ceiling(rect.Width * dpi) + doubleAddValue;
			int height = (int)Math.Ceiling(rect.Height * dpi) + doubleAddValue;
			return new Rectangle(x, y, width, height);

		}

		public static PointF TopLeft(this RectangleF rect)
		{
			return new PointF(rect.X, rect.Y);
		}

		public static PointF BottomLeft(this RectangleF rect)
		{
			return new PointF(rect.X, rect.Y + rect.Height);
		}

		public static PointF TopRight(this RectangleF rect)
		{
			return new PointF(rect.X + rect.Width, rect.Y);
		}

		public static PointF BottomRight(this RectangleF rect)
		{
			return new PointF(rect.X + rect.Width, rect.Y + rect.Height);
		}

		/// <summary>
		/// Builds an outline polygon for rectangles stacked top to bottom, such as text lines;
		/// points run from the top-left down the left side, across the bottom and back up.
		/// </summary>
		public static IList<PointF> CalculateUnion(this IList<RectangleF> rects)
		{
			if (rects is null) throw new ArgumentNullException("rects");
			List<PointF> result = new List<PointF>();
			if (!rects.Any())
			{
				return result;
			}

			// Top left point of the top-most rectangle.
			PointF topLeft = rects
				.First(o => o.Top == rects.Min(a => a.Top))
				.TopLeft();

			// Ties on Top go to the first such rectangle in list order.
			result.Add(topLeft);

			// Bottom right point of the bottom-most rectangle.
			RectangleF bottomRect = rects
				.First(o => o.Bottom == rects.Max(a => a.Bottom));

			PointF bottomRight = bottomRect.BottomRight();

			// To get the correct "flow" of points, we need to deal with a few different cases.
			// First, the top-rectangle of the union will have a point on it's top, left.
			// Second, the top-rectangle may also have a point on it's bottom, left
			// Third, the bottom-rectangle of the union will have a point on it's left, bottom.
			// Fourth, the bottom-rectangle may also have a point on it'st top, right

			// ***** The first case is taken care of in the beginning of this method.
			// ***** The last case can be resoved just before the method completes.

			// In the second case, we need to see if the bottom, left point of the topmost and 
			// left-most rectangle is different from the top, left point.
			// To handle this, we'll use two steps.
			// Step 1 - we need to find the left-most rectangle of all of the rectangles.  If there are 
			// multiple "Left-Most" rectangles we'll use the top-most.
			double farLeft = rects.Min(o => o.Left);

			// If we have multiple "left-most" rectangles, we need to find the "top" 
			// rectangle first.
			double farLeftTop = rects.Where(o => o.Left == farLeft).Min(o => o.Top);

			// Step 2 - use the left rectangle from Step 1 to get the top point of that
			// rectangle.  We will compare that set with the "first" point we determined
			// earlier.  If there is a different set of values, we will add that value
			// to the point collection.
			PointF topOfLeft = rects.First(o => o.Left == farLeft && o.Top == farLeftTop).TopLeft();
			// When the left-most rectangle starts lower than the top one, a step in the outline is
			// added at its top.
			if (topOfLeft != topLeft)
			{
				// The two points are not the same, so we need to add one of these points to the 
				// point Collection.  The value we add will be the topLeft.X with the topOfLeft.Y
				result.Add(new PointF(topLeft.X, topOfLeft.Y));
				result.Add(topOfLeft);
			}

			// Bottom left point of the bottom-most rectangle.
			PointF bottomLeft = rects
				.First(o => o.Bottom == rects.Max(a => a.Bottom)).BottomLeft();

			// Ties on Bottom pick the same rectangle as bottomRect, since both take the first
			// match.
			result.Add(bottomLeft);

			// based on the first case, we have completed case 3 (bottom left).  So, we 
			// need to add the bottom, right point to our point collection.
			result.Add(bottomRight);

			// Finally, we can determine our #4 case.  The first step is to find the 
			// farthest right edge of all of the rectangles.
			double farRightRight = rects.Max(o => o.Right);

			// Then we take the lowest bottom of all of the rectangles other than the bottom rectangle.
			double farRightBottom = rects
				.Where(o => o != bottomRect)
				.DefaultIfEmpty(bottomRect)
				.Max(o => o.Bottom);

			// Now we can get the point reference to the top right point of the rectangle that we needed to find.
			PointF topOfRight = new PointF((float)farRightRight, (float)farRightBottom);

			// Check to see if the "Far Bottom Right" is different from the bottomRight.
			if (topOfRight != bottomRight)
			{
				// This is different, we need to add the appropriate points
				// A new point that is constructed of the two points.
				result.Add(new PointF(bottomRight.X, topOfRight.Y));
				//then the top of the point.
				result.Add(topOfRight);
			}

			// The closing edge uses whichever right edge is farther out.
			float bottomRightX = bottomRight.X > topOfRight.X ? bottomRight.X : topOfRight.X;

			// The final point sits on the top line, closing the outline back toward topLeft.
			result.Add(new PointF(bottomRightX, topLeft.Y));

			return result;
		}
	}
}
