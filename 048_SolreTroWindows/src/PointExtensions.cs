using DrawingPoint = System.Drawing.Point;
using DrawingPointF = System.Drawing.PointF;
using WindowsPoint = System.Windows.Point;

namespace SolreTro.Windows;

/// <summary>
/// <see cref="WindowsPoint"/>, <see cref="DrawingPoint"/>, and <see cref="DrawingPointF"/> extension methods.
/// </summary>
public static class PointExtensions
{
	/// <summary>
	/// Converts the <paramref name="point"/> to <see cref="DrawingPointF"/>.
	/// </summary>
	/// <param name="point">The point to convert.</param>
	/// <returns>A converted <see cref="DrawingPointF"/> with equal X and Y dimensions.</returns>
	public static DrawingPointF ToPointF(this WindowsPoint point)
	{
		// The cast from double to float can lose precision on large or finely fractional
		// coordinates.
		return new DrawingPointF((float)point.X, (float)point.Y);
	}

	/// <summary>
	/// Converts the <paramref name="point"/> to <see cref="DrawingPoint"/>.
	/// </summary>
	/// <param name="point">The point to convert.</param>
	/// <returns>A converted <see cref="DrawingPoint"/> with equal X and Y dimensions, truncated to whole units.</returns>
	public static DrawingPoint ToPointDrawing(this WindowsPoint point)
	{
		// The cast truncates toward zero, so 2.7 becomes 2 and -2.7 becomes -2. Out-of-range
		// values are not checked.
		return new DrawingPoint((int)point.X, (int)point.Y);
	}

	/// <summary>
	/// Converts the <paramref name="pointF"/> to <see cref="WindowsPoint"/>.
	/// </summary>
	/// <param name="pointF">The point to convert.</param>
	/// <returns>A converted <see cref="WindowsPoint"/> with X and Y dimensions truncated to whole units.</returns>
	public static WindowsPoint ToPoint(this DrawingPointF pointF)
	{
		// Fractions are dropped even though WindowsPoint holds doubles: (1.9, -0.5) becomes (1,
		// 0).
		return new WindowsPoint((int)pointF.X, (int)pointF.Y);
	}
}
