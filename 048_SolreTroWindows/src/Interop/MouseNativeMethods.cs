using System.Runtime.InteropServices;
using System.Windows;

namespace SolreTro.Windows.Interop;

/// <summary>
/// Mouse functions of user32 that WPF does not offer while a drag and drop is running.
/// </summary>
public static class MouseNativeMethods
{
	/// <summary>
	/// Gets the cursor position on the screen in device pixels. It is read from the system, so it
	/// is current even while DoDragDrop holds the mouse.
	/// </summary>
	/// <returns>The cursor position in device pixels.</returns>
	public static Point GetCursorPosition()
	{
		GetCursorPos(out NativePoint point);
		return new Point(point.X, point.Y);
	}

	[DllImport("user32.dll")]
	[return: MarshalAs(UnmanagedType.Bool)]
	private static extern bool GetCursorPos(out NativePoint point);

	[StructLayout(LayoutKind.Sequential)]
	private struct NativePoint
	{
		public int X;
		public int Y;
	}
}
