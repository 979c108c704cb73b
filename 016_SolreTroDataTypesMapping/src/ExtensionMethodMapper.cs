/*
 * Forwards both Map overloads unchanged to the static MappingExtensions.MapTo methods, so IMapper
 * callers get the same AutoMapper, extension-method and property-copy fallback chain.
 */
using System;

namespace SolreTro.DataTypes.Mapping;

public sealed class ExtensionMethodMapper : IMapper
{
    /// <summary>
    /// A null source yields default(T), and a source with no mapping throws
    /// InvalidOperationException.
    /// </summary>
    public T Map<T>(object source) {
        return MappingExtensions.MapTo<T>(source);
    }

    public object Map(object source, Type sourceType, Type destinationType) {
        return MappingExtensions.MapTo(source, sourceType, destinationType);
    }
}
