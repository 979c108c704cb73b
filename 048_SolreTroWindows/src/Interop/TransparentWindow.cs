using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace SolreTro.Windows.Interop;

/// <summary>
/// Attached property that makes a window transparent to the mouse: with the extended style
/// WS_EX_TRANSPARENT the window receives no mouse input and the window below it gets it instead,
/// so a drag preview never becomes the drop target under the cursor.
/// </summary>
public static class TransparentWindow
{
	private const int GWL_EXSTYLE = -20;
	private const int WS_EX_TRANSPARENT = 0x00000020;

	public static readonly DependencyProperty IsTransparentProperty =
		DependencyProperty.RegisterAttached("IsTransparent", typeof(bool), typeof(TransparentWindow), new PropertyMetadata(false, OnIsTransparentChanged));

	public static bool GetIsTransparent(DependencyObject dependencyObject)
	{
		if (dependencyObject == null)
		{
			throw new ArgumentNullException(nameof(dependencyObject));
		}

		return (bool)dependencyObject.GetValue(IsTransparentProperty);
	}

	public static void SetIsTransparent(DependencyObject dependencyObject, bool value)
	{
		if (dependencyObject == null)
		{
			throw new ArgumentNullException(nameof(dependencyObject));
		}

		dependencyObject.SetValue(IsTransparentProperty, value);
	}

	/// <summary>
	/// The style is applied once the window has a handle: at once when it already has one,
	/// otherwise when its source is initialized.
	/// </summary>
	private static void OnIsTransparentChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
	{
		if (dependencyObject is not Window window)
		{
			return;
		}

		IntPtr handle = new WindowInteropHelper(window).Handle;

		if (handle != IntPtr.Zero)
		{
			ApplyStyle(handle, (bool)e.NewValue);
			return;
		}

		window.SourceInitialized += (_, _) => ApplyStyle(new WindowInteropHelper(window).Handle, GetIsTransparent(window));
	}

	private static void ApplyStyle(IntPtr handle, bool isTransparent)
	{
		int extendedStyle = GetWindowLong(handle, GWL_EXSTYLE);

		extendedStyle = isTransparent ? extendedStyle | WS_EX_TRANSPARENT : extendedStyle & ~WS_EX_TRANSPARENT;

		SetWindowLong(handle, GWL_EXSTYLE, extendedStyle);
	}

	[DllImport("user32.dll", EntryPoint = "GetWindowLong")]
	private static extern int GetWindowLong(IntPtr handle, int index);

	[DllImport("user32.dll", EntryPoint = "SetWindowLong")]
	private static extern int SetWindowLong(IntPtr handle, int index, int newLong);
}
