using AutoMapper;
using Google.Protobuf;
using Google.Protobuf.Reflection;
using Google.Protobuf.WellKnownTypes;
using System;

namespace SolreTro.DataTypes.Mapping.TypeConverters;

/// <summary>
/// Type converter for converting object to Google.Protobuf.WellKnownTypes.Any.
/// Packs the object into an Any message when it is a protobuf message; otherwise returns null.
/// </summary>
public class ObjectToAnyTypeConverter : AutoMapper.ITypeConverter<object, Any>
{
    /// <summary>
    /// Converts an object to an Any message.
    /// </summary>

    public Any Convert(object source, Any destination, ResolutionContext context)
    {
        // If it's already an IMessage, just pack it
        if (source is IMessage message)
        {
            // Any non-message source, including null, maps to a null Any instead of throwing.
            return Any.Pack(message);
        }
        return null;
    }
}
