using Google.Protobuf.WellKnownTypes;
using System;

namespace SolreTro.DataTypes.Mapping.Extensions;

/// <summary>
/// Static extension methods for converting between .NET date/time types and Google.Protobuf.WellKnownTypes.Timestamp.
/// These methods provide common mapping operations that can be called statically.
/// </summary>
public static class TimestampMappingExtensions
{
	/// <summary>
	/// Converts a Google Timestamp to a .NET DateTime.
	/// </summary>
	/// <param name="source">The Timestamp to convert.</param>
	/// <returns>The DateTime representation of the Timestamp, or DateTime.MinValue if source is null.</returns>
	public static DateTime ToDateTime(this Timestamp source)
	{
		// A null Timestamp yields MinValue, which a caller cannot tell apart from a real timestamp
		// at that value.
		return source != null ? source.ToDateTime() : DateTime.MinValue;
	}

	/// <summary>
	/// Converts a .NET DateTime to a Google Timestamp.
	/// </summary>
	/// <param name="source">The DateTime to convert.</param>
	/// <returns>The Timestamp representation of the DateTime.</returns>
	public static Timestamp ToTimestamp(this DateTime source)
	{
		// Local and Unspecified kinds are both shifted as local time. For example, 12:00
		// Unspecified at UTC+2 is stored as 10:00 UTC.
		return Timestamp.FromDateTime(source.ToUniversalTime());
	}

	/// <summary>
	/// Converts a Google Timestamp to a nullable .NET DateTime.
	/// </summary>
	/// <param name="source">The Timestamp to convert.</param>
	/// <returns>The DateTime representation of the Timestamp, or null if source is null.</returns>
	public static DateTime? ToNullableDateTime(this Timestamp source)
	{
		// The result has Kind Utc whatever the kind of the value originally packed.
		return source != null ? source.ToDateTime() : default(DateTime?);
	}

	/// <summary>
	/// Converts a nullable .NET DateTime to a Google Timestamp.
	/// </summary>
	/// <param name="source">The nullable DateTime to convert.</param>
	/// <returns>The Timestamp representation of the DateTime, or null if source is null.</returns>
	public static Timestamp ToTimestamp(this DateTime? source)
	{
		return source.HasValue ? Timestamp.FromDateTime(source.Value.ToUniversalTime()) : null;
	}

	/// <summary>
	/// Converts a Google Timestamp to a .NET DateTimeOffset.
	/// </summary>
	/// <param name="source">The Timestamp to convert.</param>
	/// <returns>The DateTimeOffset representation of the Timestamp, or DateTimeOffset.MinValue if source is null.</returns>
	public static DateTimeOffset ToDateTimeOffset(this Timestamp source)
	{
		return source != null ? source.ToDateTimeOffset() : DateTimeOffset.MinValue;
	}

	/// <summary>
	/// Converts a .NET DateTimeOffset to a Google Timestamp.
	/// </summary>
	/// <param name="source">The DateTimeOffset to convert.</param>
	/// <returns>The Timestamp representation of the DateTimeOffset.</returns>
	public static Timestamp ToTimestamp(this DateTimeOffset source)
	{
		// Normalising to offset zero is required because FromDateTimeOffset accepts any offset,
		// yet the Timestamp stores only the instant.
		return Timestamp.FromDateTimeOffset(source.ToUniversalTime());
	}

	/// <summary>
	/// Converts a Google Timestamp to a nullable .NET DateTimeOffset.
	/// </summary>
	/// <param name="source">The Timestamp to convert.</param>
	/// <returns>The DateTimeOffset representation of the Timestamp, or null if source is null.</returns>
	public static DateTimeOffset? ToNullableDateTimeOffset(this Timestamp source)
	{
		// The offset of the original value is not kept; the result always has a zero offset.
		return source != null ? source.ToDateTimeOffset() : default(DateTimeOffset?);
	}

	/// <summary>
	/// Converts a nullable .NET DateTimeOffset to a Google Timestamp.
	/// </summary>
	/// <param name="source">The nullable DateTimeOffset to convert.</param>
	/// <returns>The Timestamp representation of the DateTimeOffset, or null if source is null.</returns>
	public static Timestamp ToTimestamp(this DateTimeOffset? source)
	{
		return source.HasValue ? Timestamp.FromDateTimeOffset(source.Value.ToUniversalTime()) : null;
	}
}
