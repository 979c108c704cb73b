/*
 * Converts between DateTime and protobuf Timestamp, mapping a null Timestamp to default(DateTime).
 */
using AutoMapper;

using Google.Protobuf.WellKnownTypes;

namespace SolreTro.DataTypes.Dto.Mapping
{
    public class TimestampProfile : Profile
    {
        public TimestampProfile()
        {
            // Timestamp.FromDateTime accepts only UTC, so local and unspecified values are
            // converted to UTC first.
            CreateMap<DateTime, Timestamp>()
                .ConvertUsing(dt => Timestamp.FromDateTime(dt.Kind == DateTimeKind.Utc ? dt : dt.ToUniversalTime()));
            CreateMap<Timestamp, DateTime>()
                .ConvertUsing(ts => ts == null ? default(DateTime) : ts.ToDateTime());
        }
    }
}
