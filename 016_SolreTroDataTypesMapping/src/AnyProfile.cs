using AutoMapper;
using Google.Protobuf.WellKnownTypes;
using SolreTro.DataTypes.Mapping.TypeConverters;

namespace SolreTro.DataTypes.Mapping
{
    /// <summary>
    /// AutoMapper profile providing type converters for protobuf <see cref="Any"/> objects.
    /// </summary>
    /// <remarks>
    /// Enables transparent conversion between .NET objects and <see cref="Any"/> wrappers.
    /// Useful in gRPC and other protobuf-heavy scenarios.
    /// </remarks>
    public class AnyProfile : Profile
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AnyProfile"/> class.
        /// </summary>
        public AnyProfile()
        {
            // Any value of any source type is routed to ObjectToAnyTypeConverter, so this map is
            // broad and applies wherever no narrower map wins.
            base.CreateMap<object, Any>()
                .ConvertUsing<ObjectToAnyTypeConverter>();

            // The reverse direction: an Any destined for object goes through
            // AnyToObjectTypeConverter, which UnpackAnyIfNeeded relies on to unwrap messages.
            base.CreateMap<Any, object>()
                .ConvertUsing<AnyToObjectTypeConverter>();
        }
    }
}
