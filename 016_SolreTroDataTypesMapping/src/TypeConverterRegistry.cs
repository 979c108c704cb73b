using System;
using System.Collections.Concurrent;

namespace SolreTro.DataTypes.Mapping;

/// <summary>
/// Static registry for general-purpose type converters.
/// Provides static registration and resolution for common type conversions like Guid to/from String,
/// enum conversions, and other common transformations.
/// </summary>
public static class TypeConverterRegistry
{
	/// <summary>
	/// Keys are exact type pairs, so a converter registered for a base type is not found for a
	/// derived source type.
	/// </summary>
	private static readonly ConcurrentDictionary<(Type TSource, Type TDest), object> _converters = new();
	private static readonly ConcurrentDictionary<(Type TSource, Type TDest), Func<object>> _converterFactories = new();

	/// <summary>
	/// Registers a type converter for the specified source and destination types.
	/// If a converter already exists for this type pair, it will be replaced.
	/// </summary>
	/// <typeparam name="TSource">The source type.</typeparam>
	/// <typeparam name="TDest">The destination type.</typeparam>
	/// <param name="converter">The converter to register.</param>
	public static void Register<TSource, TDest>(ITypeConverter<TSource, TDest> converter)
	{
		if (converter == null)
			throw new ArgumentNullException(nameof(converter));

		var key = (typeof(TSource), typeof(TDest));
		// Replaces any converter already stored for the pair, including one cached from a factory
		// earlier.
		_converters[key] = converter;
	}

	/// <summary>
	/// Registers a converter factory for the specified source and destination types.
	/// The factory will be invoked to create a converter instance when needed.
	/// </summary>
	/// <typeparam name="TSource">The source type.</typeparam>
	/// <typeparam name="TDest">The destination type.</typeparam>
	/// <param name="factory">A function that creates a converter instance.</param>
	public static void RegisterFactory<TSource, TDest>(Func<ITypeConverter<TSource, TDest>> factory)
	{
		if (factory == null)
			throw new ArgumentNullException(nameof(factory));

		var key = (typeof(TSource), typeof(TDest));
		// A registered converter or cached instance takes precedence, so a factory registered
		// after its first use has no effect until Clear.
		_converterFactories[key] = () => factory();
	}

	/// <summary>
	/// Converts a source value to the destination type using a registered converter.
	/// </summary>
	/// <typeparam name="TSource">The source type.</typeparam>
	/// <typeparam name="TDest">The destination type.</typeparam>
	/// <param name="source">The source value to convert.</param>
	/// <param name="context">The mapping context.</param>
	/// <param name="factory">Optional converter factory if converter is not registered.</param>
	/// <returns>The converted destination value, or the default value when source is null.</returns>
	/// <exception cref="InvalidOperationException">Thrown when no converter is registered for the type pair.</exception>
	public static TDest Convert<TSource, TDest>(
		TSource source,
		IMappingContext context = null,
		Func<ITypeConverter<TSource, TDest>> factory = null)
	{
		// Null returns default(TDest) before any lookup, so a missing registration goes unnoticed
		// for null inputs.
		if (source == null)
			return default(TDest);

		var key = (typeof(TSource), typeof(TDest));
		var mappingContext = context ?? MappingContextHelper.GetDefaultContext();

		// Try to get registered converter
		if (_converters.TryGetValue(key, out var converterObj))
		{
			// The cast succeeds because the key holds exactly TSource and TDest, and only
			// Register<TSource,TDest> or a factory for that pair writes it.
			var typedConverter = (ITypeConverter<TSource, TDest>)converterObj;
			return typedConverter.Convert(source, mappingContext);
		}

		// Try to get factory and create converter
		if (_converterFactories.TryGetValue(key, out var storedFactory))
		{
			// Concurrent first calls may each run the factory; the last write wins the cache slot.
			var newConverter = storedFactory();
			_converters[key] = newConverter; // Cache it
			return ((ITypeConverter<TSource, TDest>)newConverter).Convert(source, mappingContext);
		}

		// Try provided factory
		if (factory != null)
		{
			var newConverter = factory();
			// Caching the caller's factory means later calls for this pair use it even when they
			// pass a different factory.
			_converters[key] = newConverter; // Cache it
			return newConverter.Convert(source, mappingContext);
		}

		throw new InvalidOperationException(
			$"No converter registered for type pair ({typeof(TSource).Name}, {typeof(TDest).Name}). " +
			$"Register a converter using Register<{typeof(TSource).Name}, {typeof(TDest).Name}>() or provide a factory.");
	}

	/// <summary>
	/// Checks if a converter is registered for the specified type pair.
	/// </summary>
	/// <typeparam name="TSource">The source type.</typeparam>
	/// <typeparam name="TDest">The destination type.</typeparam>
	/// <returns><c>true</c> if a converter is registered; otherwise, <c>false</c>.</returns>
	public static bool HasConverter<TSource, TDest>()
	{
		var key = (typeof(TSource), typeof(TDest));
		// Counts a pair that has a factory but has not been converted yet, whereas
		// RegisteredConverterCount does not.
		return _converters.ContainsKey(key) || _converterFactories.ContainsKey(key);
	}

	/// <summary>
	/// Gets the number of registered converters.
	/// </summary>
	public static int RegisteredConverterCount => _converters.Count;

	/// <summary>
	/// Clears all registered converters and factories. Useful for testing.
	/// </summary>
	public static void Clear()
	{
		_converters.Clear();
		_converterFactories.Clear();
	}
}
