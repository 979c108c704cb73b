namespace SolreTro.Windows.Media;

/// <summary>
/// Conversions between <see cref="System.Drawing.Color"/> and <see cref="System.Windows.Media.Color"/>.
/// </summary>
public static class ColorExtensions
{
	/// <summary>
	/// Converts a GDI colour into the WPF colour with the same alpha, red, green and blue values.
	/// </summary>
	/// <param name="color">The GDI colour.</param>
	/// <returns>The WPF colour.</returns>
	public static System.Windows.Media.Color ToMediaColor(this System.Drawing.Color color)
	{
		return System.Windows.Media.Color.FromArgb(color.A, color.R, color.G, color.B);
	}
}
