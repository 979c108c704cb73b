using Google.Protobuf.Reflection;
using System;

namespace SolreTro.DataTypes.Mapping;

/// <summary>
/// Mapping context interface that provides access to type registries and mapping services.
/// </summary>
public interface IMappingContext
{
    /// <summary>
    /// Gets the TypeRegistry instance.
    /// </summary>
    SolreTro.DependencyInjection.IGenericProvider<Google.Protobuf.Reflection.TypeRegistry> TypeRegistryProvider { get; }

    /// <summary>
    /// Gets the additional mapping type registry (optional).
    /// </summary>
    SolreTro.DependencyInjection.IGenericProvider<SolreTro.Reflection.GenericTypeRegistry> AdditionalMappingTypeProvider { get; }

	/// <summary>
	/// Maps an object to the specified destination type.
	/// </summary>
	/// <param name="source">The source object to map.</param>
	/// <param name="sourceType">The type of the source object.</param>
	/// <param name="destinationType">The type of the destination object.</param>
	/// <returns>The mapped destination object.</returns>
	object Map(object source, Type sourceType, Type destinationType);
}
