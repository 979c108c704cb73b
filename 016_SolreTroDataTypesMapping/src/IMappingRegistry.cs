using System;

namespace SolreTro.DataTypes.Mapping;

/// <summary>
/// Interface for registering custom mapping functions between types.
/// </summary>
public interface IMappingRegistry
{
    /// <summary>
    /// Registers a mapping function from source type to destination type.
    /// </summary>
    /// <typeparam name="TSource">The source type.</typeparam>
    /// <typeparam name="TDestination">The destination type.</typeparam>
    /// <param name="mappingFunc">The mapping function.</param>
    void Register<TSource, TDestination>(Func<TSource, TDestination> mappingFunc);

    /// <summary>
    /// Gets a mapping function for the specified source and destination types.
    /// </summary>
    /// <param name="sourceType">The source type.</param>
    /// <param name="destinationType">The destination type.</param>
    /// <returns>The mapping function, or null if not found.</returns>
    Func<object, object> GetMapping(Type sourceType, Type destinationType);

    /// <summary>
    /// Checks if a mapping is registered for the specified types.
    /// </summary>
    /// <param name="sourceType">The source type.</param>
    /// <param name="destinationType">The destination type.</param>
    /// <returns><c>true</c> if mapping exists; otherwise, <c>false</c>.</returns>
    bool HasMapping(Type sourceType, Type destinationType);
}
