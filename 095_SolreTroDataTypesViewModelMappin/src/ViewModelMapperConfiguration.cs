namespace SolreTro.DataTypes.ViewModel.Mapping;

using System.Reflection;

using AutoMapper;

using SolreTro.DataTypes.Dto.Mapping;
using SolreTro.DataTypes.Mapping;

/// <summary>
/// Configuration for ViewModel mapping using extension methods.
/// This replaces the static AutoMapper Mapper instance.
/// </summary>
public static class ViewModelMapperConfiguration
{
    // Mapping service for complex types (NumberAbbreviations, etc.)
    // Prefer dependency-injected IMappingService when available.
    public static IMappingService MappingService
    {
        // Throws instead of returning null, so a missing registration fails at first use rather
        // than later.
        get
        {
            if( _mappingService == null )
            {
                throw new InvalidOperationException( "MappingService has not been initialized. Register IMappingService in DI container." );
            }

            return _mappingService;
        }
        set
        {
            _mappingService = value;
        }
    }

    private static IMappingService _mappingService;
    // Static mapper instance for compatibility with existing code
    private static object _mapperInstance;

    /// <summary>
    /// Gets a mapper instance for backward compatibility.
    /// Extension methods in the Extensions folder replace AutoMapper profiles.
    /// </summary>
    [Obsolete( "Use extension methods directly: source.ToViewModel<T>() or source.MapTo<T>(). This property will be removed." )]
    public static object Mapper
    {
        // Lazy creation without a lock. Concurrent first calls may each build a wrapper, and the
        // last write wins.
        get
        {
            // Create a simple mapper instance for compatibility
            if( _mapperInstance == null )
            {
                _mapperInstance = new MapperCompatibilityWrapper();
            }

            return _mapperInstance;
        }
    }

    /// <summary>
    /// Registers every concrete AutoMapper profile exported by the ViewModel and DataTypes mapping assemblies.
    /// </summary>
    public static void AddProfiles( object mapperConfiguration )
    {
        // Does nothing silently when the argument is not an AutoMapper configuration expression.
        if( mapperConfiguration is IMapperConfigurationExpression config )
        {
            var viewModelAssembly = typeof( MoneyProfile ).Assembly;
            var dataTypesAssembly = typeof( AnyProfile ).Assembly;
            // Only public, concrete Profile types are used. Each must have a parameterless
            // constructor, or Activator.CreateInstance throws and registration fails.
            var profiles = new[] { viewModelAssembly, dataTypesAssembly }
                .SelectMany( SafeGetExportedTypes )
                .Where( type => typeof( Profile ).IsAssignableFrom( type ) && !type.IsAbstract )
                .Distinct()
                .Select( type => (Profile)Activator.CreateInstance( type ) )
                .Where( profile => profile != null );
            config.AddProfiles( profiles );
        }
    }

    /// <summary>
    /// Legacy method for compatibility. Extension methods are used instead.
    /// </summary>
    [Obsolete( "Profiles are no longer used. Extension methods replace AutoMapper profiles." )]
    public static IReadOnlyCollection<object> Profiles => Array.Empty<object>();

    /// <summary>
    /// Gets the exported types of an assembly, skipping types that cannot be loaded.
    /// </summary>
    private static IEnumerable<Type> SafeGetExportedTypes( Assembly assembly )
    {
        try
        {
            return assembly.GetExportedTypes();
        }
        catch( ReflectionTypeLoadException ex )
        {
            // On a partial load failure, the types that did load are kept and the null entries are
            // dropped.
            return ex.Types?.Where( t => t != null ) ?? Array.Empty<Type>();
        }
        catch
        {
            // Any other failure contributes no profiles from that assembly rather than aborting
            // registration.
            return Array.Empty<Type>();
        }
    }

    /// <summary>
    /// Simple wrapper to provide compatibility with existing code that expects a Mapper object.
    /// </summary>
    public class MapperCompatibilityWrapper
    {
        public T Map<T>( object source ) => source.MapTo<T>();

        public object Map( object source, Type sourceType, Type destinationType ) => source.MapTo( sourceType, destinationType );

        /// <summary>
        /// The cast is per item. An item whose mapped result is not a TDest throws
        /// InvalidCastException when the sequence is enumerated.
        /// </summary>
        public IEnumerable<TDest> MapCollection<TDest>( IEnumerable<object> source )
        {
            if( source == null )
            {
                return Enumerable.Empty<TDest>();
            }

            // Use extension methods for collection mapping
            return source.Select( item => (TDest)item.MapTo( item.GetType(), typeof( TDest ) ) );
        }
    }
}
