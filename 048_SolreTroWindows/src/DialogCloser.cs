using System;
using System.Windows;

namespace SolreTro.Windows;

/// <summary>
/// <see cref="Window"/> closer helper type.
/// </summary>
public static class DialogCloser
{
	/// <summary>
	/// Type dependency property <see cref="DialogResultProperty"/>.
	/// </summary>
	public static readonly DependencyProperty DialogResultProperty = DependencyProperty.RegisterAttached("DialogResult",
		typeof(bool?), typeof(DialogCloser), new PropertyMetadata(DialogResultChanged));

	/// <summary>
	/// Only a Window reacts to the change. On any other element the attached value is stored and
	/// ignored.
	/// </summary>
	private static void DialogResultChanged(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
	{
		if (dependencyObject is Window window)
		{
			// Setting Window.DialogResult closes the window, and WPF throws if the window was not
			// opened with ShowDialog. The callback fires only on a change, so setting the same
			// value twice does nothing.
			window.DialogResult = e.NewValue as bool?;
		}
	}

	/// <summary>
	/// Sets the dialog result.
	/// </summary>
	/// <param name="window">The window.</param>
	/// <param name="value">The value.</param>
	/// <exception cref="ArgumentNullException"><paramref name="window"/> is <see langword="null"/>.</exception>
	public static void SetDialogResult(DependencyObject window, bool? value)
	{
		if (window is null)
		{
			throw new ArgumentNullException("window");
		}

		window.SetValue(DialogResultProperty, value);
	}
}
