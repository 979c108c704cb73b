using Google.Protobuf;
using Google.Protobuf.Collections;
using Google.Protobuf.WellKnownTypes;
using Type = System.Type;
using System;
using System.Collections.Generic;

namespace SolreTro.DataTypes.Mapping;

/// <summary>
/// Mapping service interface for mapping objects to and from various types including Google.Protobuf messages.
/// </summary>
public interface IMappingService
{
	/// <summary>
	/// Maps an object to the specified destination type based on the passed type information.
	/// </summary>
	/// <param name="source">The source object to map.</param>
	/// <param name="sourceType">The type of the source object.</param>
	/// <param name="destinationType">The type of the destination object.</param>
	/// <returns>The mapped destination object.</returns>
	object Map(object source, Type sourceType, Type destinationType);

	/// <summary>
	/// Maps a collection of objects to a collection of Google.Protobuf.WellKnownTypes.Any.
	/// </summary>
	/// <param name="source">The source collection of objects.</param>
	/// <returns>The mapped collection of Any.</returns>
	IEnumerable<Any> MapToAnyCollection(IEnumerable<object> source);

	/// <summary>
	/// Maps a RepeatedField of Google.Protobuf.WellKnownTypes.Any to a collection of objects.
	/// </summary>
	/// <param name="source">The source repeated field of Any.</param>
	/// <returns>The mapped collection of objects.</returns>

	IEnumerable<object> MapFromAnyCollection(RepeatedField<Any> source);
}
