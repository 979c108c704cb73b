using AutoMapper;
using Google.Protobuf.WellKnownTypes;
using System;

namespace SolreTro.DataTypes.Mapping;

/// <summary>
/// AutoMapper profile for mapping between Google.Protobuf.WellKnownTypes.Timestamp and .NET types.
/// Provides automatic conversion between Timestamp and DateTime, DateTimeOffset, and nullable variants.
/// </summary>
public class TimestampProfile : Profile
{
	/// <summary>
	/// Outgoing conversions call ToUniversalTime first because Timestamp.FromDateTime rejects
	/// values whose Kind is not Utc. An Unspecified value is treated as local time during that
	/// step. A null Timestamp becomes MinValue for non-nullable targets and null for nullable ones.
	/// </summary>
	public TimestampProfile()
	{
		// Timestamp to DateTime
		CreateMap<Timestamp, DateTime>()
			.ConvertUsing(source => source != null ? source.ToDateTime() : DateTime.MinValue);

		// DateTime to Timestamp
		CreateMap<DateTime, Timestamp>()
			.ConvertUsing(source => Timestamp.FromDateTime(source.ToUniversalTime()));

		// Timestamp to DateTime? (nullable)
		CreateMap<Timestamp, DateTime?>()
			.ConvertUsing(source => source != null ? source.ToDateTime() : default(DateTime?));

		// DateTime? to Timestamp
		CreateMap<DateTime?, Timestamp>()
			.ConvertUsing(source => source.HasValue ? Timestamp.FromDateTime(source.Value.ToUniversalTime()) : null);

		// Timestamp to DateTimeOffset
		CreateMap<Timestamp, DateTimeOffset>()
			.ConvertUsing(source => source != null ? source.ToDateTimeOffset() : DateTimeOffset.MinValue);

		// DateTimeOffset to Timestamp
		CreateMap<DateTimeOffset, Timestamp>()
			.ConvertUsing(source => Timestamp.FromDateTimeOffset(source.ToUniversalTime()));

		// Timestamp to DateTimeOffset? (nullable)
		CreateMap<Timestamp, DateTimeOffset?>()
			.ConvertUsing(source => source != null ? source.ToDateTimeOffset() : default(DateTimeOffset?));

		// DateTimeOffset? to Timestamp
		CreateMap<DateTimeOffset?, Timestamp>()
			.ConvertUsing(source => source.HasValue ? Timestamp.FromDateTimeOffset(source.Value.ToUniversalTime()) : null);
	}
}
