using AutoMapper;
using Google.Protobuf.WellKnownTypes;
using SolreTro.DependencyInjection;
using System;

namespace SolreTro.DataTypes.Mapping.TypeConverters;

/// <summary>
/// Type converter for converting Google.Protobuf.WellKnownTypes.Any to object.
/// Uses TypeRegistry to unpack the Any message into its original type.
/// </summary>
public class AnyToObjectTypeConverter : AutoMapper.ITypeConverter<Any, object>
{
    private readonly IGenericProvider<global::Google.Protobuf.Reflection.TypeRegistry> typeRegistryProvider;

    public AnyToObjectTypeConverter(IGenericProvider<global::Google.Protobuf.Reflection.TypeRegistry> typeRegistryProvider)
    {
        this.typeRegistryProvider = typeRegistryProvider;
    }

    /// <summary>
    /// Converts an Any message to its original object type.
    /// </summary>

    public object Convert(Any source, object destination, ResolutionContext context)
    {

        // Get type registry using general provider
        var typeRegistry = typeRegistryProvider.Create();
        // Unpack returns null when the type URL is not in the registry, so null is turned into an
        // exception rather than passed on.
        var result = source.Unpack(typeRegistry);
        if (result != null)
        {
            return result;
        }
        throw new InvalidOperationException(string.Format(Properties.Resources.AnyTypeNotUnpackedOrNotRegisteredFormatter, source.TypeUrl));
    }
}
