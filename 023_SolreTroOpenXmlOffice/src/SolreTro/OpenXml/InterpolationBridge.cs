using System.Globalization;

namespace SolreTro.OpenXml;

/// <summary>
/// Helpers for rendering interpolated strings.
/// </summary>
public static class InterpolationBridge
{
    /// <summary>
    /// Formats a <see cref="FormattableString"/> using the invariant culture.
    /// </summary>
    /// <param name="formattableString">The interpolated string to render.</param>
    /// <returns>String produced by invariant-culture rendering.</returns>
    /// <exception cref="ArgumentNullException">
    /// Thrown when <paramref name="formattableString"/> is <see langword="null"/>.
    /// </exception>
    public static string Invariant(FormattableString formattableString)
    {
        if (formattableString is null)
        {
            throw new ArgumentNullException(nameof(formattableString));
        }

        // Invariant culture gives the same output on every machine, so 1234.5 renders as "1234.5"
        // even where the current culture would write "1234,5".
        return formattableString.ToString(CultureInfo.InvariantCulture);
    }
}
