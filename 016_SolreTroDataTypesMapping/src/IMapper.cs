using System;

namespace SolreTro.DataTypes.Mapping;

/// <summary>
/// Interface for mapping objects from one type to another.
/// Provides a simple abstraction over AutoMapper or custom mapping implementations.
/// </summary>
public interface IMapper
{
    /// <summary>
    /// Maps an object from one type to another.
    /// </summary>
    /// <typeparam name="T">The destination type.</typeparam>
    /// <param name="source">The source object to map.</param>
    /// <returns>The mapped destination object.</returns>
    T Map<T>(object source);

    /// <summary>
    /// Maps an object from one type to another.
    /// </summary>
    /// <param name="source">The source object to map.</param>
    /// <param name="sourceType">The type of the source object.</param>
    /// <param name="destinationType">The type of the destination object.</param>
    /// <returns>The mapped destination object.</returns>
    object Map(object source, Type sourceType, Type destinationType);
}
