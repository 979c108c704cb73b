using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Reflection;
using AutoMapper;
using AutoMapper.Configuration;
using SolreTro.DataTypes.Mapping;

namespace SolreTro.DataTypes.Dto.Mapping
{
    /// <summary>
    /// Static access point for mapping, kept for callers that cannot take IMappingService by
    /// injection.
    /// </summary>
    public static class DtoMapperConfiguration
    {
        private static IMappingService _mappingService;
        private static object _mapperInstance; // Compatibility wrapper only

        /// <summary>
        /// Gets or sets the mapping service instance.
        /// Must be initialized via dependency injection during application startup.
        /// </summary>
        public static IMappingService MappingService
        {
            get
            {
                // Fails fast so a missing startup registration shows up at first use, not as a
                // null reference later.
                if (_mappingService == null)
                {
                    throw new InvalidOperationException(
                        "MappingService has not been initialized. " +
                        "Register IMappingService in DI container.");
                }
                return _mappingService;
            }
            set => _mappingService = value;
        }

        /// <summary>
        /// Backward compatibility property for AutoMapper Mapper access.
        /// This property is being phased out in favor of extension methods.
        /// Provides a compatibility wrapper to support existing code.
        /// </summary>
        [Obsolete("Use extension methods directly: source.ToDto<T>() or source.MapTo<T>(). This property will be removed.")]
        public static object Mapper
        {
            get
            {
                // Created lazily without locking, so concurrent first calls may build more than
                // one wrapper; each one holds no state.
                if (_mapperInstance == null)
                {
                    _mapperInstance = new MapperCompatibilityWrapper();
                }
                return _mapperInstance;
            }
        }

        /// <summary>
        /// Compatibility wrapper that mimics IMapper interface.
        /// Provides Map<T>() and Map() methods to support existing code.
        /// </summary>
        public class MapperCompatibilityWrapper
        {
            /// <summary>
            /// Only a target of exactly IEnumerable&lt;T&gt; takes the collection path; lists and
            /// arrays go straight to MapTo.
            /// </summary>
            public T Map<T>(object source)
            {
                // Handle collections first (especially IEnumerable<T>)
                var targetType = typeof(T);
                if (targetType.IsGenericType && targetType.GetGenericTypeDefinition() == typeof(IEnumerable<>))
                {
                    var elementType = targetType.GetGenericArguments()[0];

                    // A null source gives an empty sequence rather than null, so callers can
                    // enumerate the result.
                    if (source == null)
                    {
                        var emptyMethod = typeof(System.Linq.Enumerable)
                            .GetMethod("Empty")?
                            .MakeGenericMethod(elementType);

                        if (emptyMethod != null)
                        {
                            return (T)emptyMethod.Invoke(null, null)!;
                        }

                        // Reached only if Enumerable.Empty cannot be found by reflection; the cast
                        // then works only when the element type is object.
                        return (T)(object)Enumerable.Empty<object>();
                    }

                    // A string is enumerable but is not treated as a collection of characters.
                    if (source is IEnumerable sourceCollection && !(source is string))
                    {
                        var sourceItems = sourceCollection.Cast<object>();

                        var mapCollectionMethod = typeof(MappingExtensions)
                                .GetMethod("MapCollectionTo", BindingFlags.Public | BindingFlags.Static)?
                                .MakeGenericMethod(elementType);

                        if (mapCollectionMethod != null)
                        {
                            // Each element is mapped by MappingExtensions.MapCollectionTo for the
                            // element type.
                            return (T)mapCollectionMethod.Invoke(null, new object[] { sourceItems })!;
                        }
                    }

                    // A non-collection source, or a missing MapCollectionTo, gives an empty
                    // sequence instead of an error.
                    var fallbackEmptyMethod = typeof(System.Linq.Enumerable)
                        .GetMethod("Empty")?
                        .MakeGenericMethod(elementType);

                    if (fallbackEmptyMethod != null)
                    {
                        return (T)fallbackEmptyMethod.Invoke(null, null)!;
                    }

                    return (T)(object)Enumerable.Empty<object>();
                }

                return source.MapTo<T>();
            }

            public object Map(object source, Type sourceType, Type destinationType)
            {
                return source.MapTo(sourceType, destinationType);
            }
        }

        /// <summary>
        /// Safely gets exported types from an assembly, handling ReflectionTypeLoadException.
        /// </summary>
        private static IEnumerable<Type> SafeGetExportedTypes(Assembly assembly)
        {
            try
            {
                // Partial loads keep the types that did load, so one broken dependency does not
                // drop every profile.
                return assembly.GetExportedTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                // Return only successfully loaded types, filtering nulls
                return ex.Types?.Where(t => t != null)! ?? Array.Empty<Type>();
            }
            catch
            {
                // Return empty enumerable for any other errors
                return Array.Empty<Type>();
            }
        }

        /// <summary>
        /// Backward compatibility method for AutoMapper profile registration.
        /// This method is no longer needed with extension method approach,
        /// but maintained for potential integration during migration.
        /// </summary>
        [Obsolete("Profiles are no longer used. Extension methods replace AutoMapper profiles.")]
        public static void AddProfiles(object mapperConfiguration)
        {
            // Anything other than an AutoMapper configuration expression is ignored without error.
            if (mapperConfiguration is IMapperConfigurationExpression config)
            {
                var dtoAssembly = typeof(ApiKeyNameProfile).Assembly;
                var mappingAssembly = typeof(AnyProfile).Assembly;

                // Every public concrete Profile in both assemblies is created through its
                // parameterless constructor; one without one makes Activator throw.
                var profiles = new[]{dtoAssembly, mappingAssembly}
                    .SelectMany(SafeGetExportedTypes)
                    .Where(t => typeof(Profile).IsAssignableFrom(t) && !t.IsAbstract)
                    .Distinct()
                    .Select(t => (Profile)Activator.CreateInstance(t))
                    .Where(p => p != null);

                config.AddProfiles(profiles!);
            }
        }

        /// <summary>
        /// Backward compatibility property for profile access.
        /// Returns empty collection as profiles are no longer used.
        /// </summary>
        [Obsolete("Profiles are no longer used. Extension methods replace AutoMapper profiles.")]
        public static IReadOnlyCollection<object> Profiles => Array.Empty<object>();
    }
}
