using System;

namespace SolreTro.DataTypes.Mapping.Extensions;

/// <summary>
/// Static extension methods for Guid mapping operations.
/// These extensions work on Guid and String types and can be used independently
/// or integrated with the mapping system.
/// All methods use the "B" format (with curly braces): {xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx}
/// </summary>
public static class GuidMappingExtensions
{
	/// <summary>
	/// Converts a Guid to its bracketed string representation (B format).
	/// Format: {xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx}
	/// </summary>
	public static string ToBracketedString(this Guid source)
	{
		return source.ToString("B");
	}

	/// <summary>
	/// Converts a string (in bracketed or non-bracketed format) to a Guid.
	/// Handles both formats: with or without curly braces, and empty strings.
	/// </summary>
	public static Guid ToGuidFromBracketed(this string source)
	{
		// Null and empty strings both map to Guid.Empty, so they cannot be told apart from a real
		// empty id. Other invalid text makes Guid.Parse throw FormatException.
		if (string.IsNullOrEmpty(source))
			return Guid.Empty;

		// Guid.Parse handles both bracketed and non-bracketed formats
		return Guid.Parse(source);
	}
}
