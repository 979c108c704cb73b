using Google.Protobuf.WellKnownTypes;
using Type = System.Type;
using Google.Protobuf.Collections;
using Google.Protobuf;
using System;
using System.Linq;
using System.Reflection;
using System.Collections.Generic;

namespace SolreTro.DataTypes.Mapping;

/// <summary>
/// Primary extension methods for object-to-object mapping with multiple fallback strategies.
/// </summary>
/// <remarks>
/// Mapping priority:
/// 1. AutoMapper (if available and configured)
/// 2. Extension method with naming convention (e.g., ToViewModel, ToDto)
/// 3. Property-to-property mapping via reflection
/// 
/// Usage examples:
/// <code>
/// // Basic mapping (uses AutoMapper or naming convention)
/// var viewModel = user.MapTo&lt;UserViewModel&gt;();
/// 
/// // Collection mapping
/// var viewModels = users.MapCollectionTo&lt;UserViewModel&gt;();
/// </code>
/// </remarks>
public static class MappingExtensions
{
    // Check AutoMapper availability once at startup
    private static readonly bool IsAutoMapperAvailable = CheckAutoMapperAvailability();

    /// <summary>
    /// Prefix list matched case-insensitively by WouldSkipAssemblyForExtensionScanByName;
    /// "AutoMapper" and "mscorlib" have no trailing dot, so any name starting with them is skipped
    /// too.
    /// </summary>
    private static readonly string[] AssembliesToSkipForExtensionScan =
    [
        "System.",
        "Microsoft.",
        "mscorlib",
        "netstandard",
        "Telerik.",
        "AutoMapper",
        "DocumentFormat.",
        "GdPicture",
        "Newtonsoft.",
        "NLog.",
        "Serilog.",
        "FluentValidation."
    ];

    /// <summary>
    /// If source is a protobuf Any message, unpacks it to the inner message.
    /// Returns the original source if not an Any, or null if unpacking fails.
    /// </summary>
    internal static object? UnpackAnyIfNeeded(object? source)
    {
        // Non-Any values pass through untouched; only Any goes through AutoMapper, and every
        // failure path returns null instead of throwing.
        if (source is not Google.Protobuf.WellKnownTypes.Any any)
            return source;

        if (!IsAutoMapperAvailable)
            return null;

        var autoMapperInstance = TryResolveAutoMapper();
        if (autoMapperInstance is null)
            return null;

        try
        {
            // Try to map Any to object using AutoMapper (it should have a converter)
            return TryAutoMapperMapping<object>(source, autoMapperInstance);
        }
        catch
        {
            // If AutoMapper can't handle it, return null
            return null;
        }
    }

    /// <summary>
    /// Maps an object to the specified type using AutoMapper (if available) or extension method naming convention.
    /// </summary>
    /// <typeparam name="T">Destination type.</typeparam>
    /// <param name="source">Source object to map from.</param>
    /// <param name="autoMapper">Optional explicit AutoMapper instance to use instead of resolving from container.</param>
    /// <returns>Mapped instance of type T.</returns>
    /// <exception cref="InvalidOperationException">Thrown when no mapping can be found.</exception>
    public static T MapTo<T>(this object source, object? autoMapper = null)
    {
        // A null source returns default(T), never an exception.
        if (source == null)
            return default!;

        var sourceType = source.GetType();
        var destinationType = typeof(T);

        // Try AutoMapper first if available
        if (IsAutoMapperAvailable)
        {
            try
            {
                // An explicitly passed mapper takes precedence over one resolved from the
                // container.
                var autoMapperInstance = autoMapper ?? TryResolveAutoMapper();
                if (autoMapperInstance is not null)
                {
                    // Any exception here, including from a mapping AutoMapper does not know, is
                    // swallowed so the convention and property strategies still run.
                    return TryAutoMapperMapping<T>(source, autoMapperInstance);
                }
            }
            catch
            {
                // AutoMapper mapping failed, fall through to extension method approach
            }
        }

        // Try extension method with naming convention (e.g., ToViewModel, ToDto)
        var extensionMethod = FindExtensionMethod(sourceType, destinationType);
        if (extensionMethod != null)
        {
            // The extension method gets the source as its only argument; the cast throws
            // InvalidCastException if its return type does not fit T.
            return (T)extensionMethod.Invoke(null, new object[] { source });
        }

        // Last resort: try property-to-property mapping
        if (destinationType.IsClass && destinationType.GetConstructor(Type.EmptyTypes) != null && !IsUnmappableDestination(destinationType))
        {
            try
            {
                // Needs a public parameterless constructor, checked just above; dictionaries are
                // excluded because property copying cannot fill them.
                var target = Activator.CreateInstance<T>();
                PropertyMapper.MapProperties(source, target);
                return target;
            }
            catch
            {
                // Property mapping failed
            }
        }

        // Reached only when all three strategies fail or are not applicable.
        throw new InvalidOperationException(
            $"No mapping found from {sourceType.Name} to {destinationType.Name}. " +
            $"Ensure extension methods are defined or use SimpleMappingExtensions for property-to-property mapping.");
    }

    /// <summary>
    /// Maps a collection of objects to the specified type using AutoMapper (if available) or extension method naming convention.
    /// </summary>
    /// <typeparam name="T">Destination type for all items in collection.</typeparam>
    /// <param name="source">Source collection to map from.</param>
    /// <returns>Enumerable of mapped instances.</returns>
    public static IEnumerable<T> MapCollectionTo<T>(this IEnumerable<object> source)
    {
        if (source == null)
            return Enumerable.Empty<T>();

        // Lazy; each item maps on enumeration and a failing item throws then. Null results are
        // dropped, so the output may be shorter than the input.
        return source.Select(item => item.MapTo<T>())
                    .Where(item => item != null)!;
    }

    /// <summary>
    /// Maps an object to the specified destination type using implicit naming convention.
    /// Used internally by TypeConverter implementations for dynamic mapping.
    /// </summary>
    /// <param name="source">Source object to map from.</param>
    /// <param name="sourceType">The runtime type of the source object.</param>
    /// <param name="destinationType">Target type to map to.</param>
    /// <returns>Mapped instance of destination type, or null if the source is null.</returns>
    public static object? MapTo(this object? source, Type sourceType, Type destinationType, object? autoMapper = null)
    {
        // Unlike MapTo<T>, the explicit source and destination types are used, not the runtime
        // type of the source.
        if (source == null)
            return null;

        if (destinationType == null)
            throw new ArgumentNullException(nameof(destinationType));

        // Try AutoMapper first if available
        if (IsAutoMapperAvailable)
        {
            try
            {
                var autoMapperInstance = autoMapper ?? TryResolveAutoMapper();
                if (autoMapperInstance is not null)
                {
                    return TryAutoMapperMapping(source, sourceType, destinationType, autoMapperInstance);
                }
            }
            catch
            {
                // AutoMapper mapping failed, fall through to extension method approach
            }
        }

        // Try extension method with naming convention
        var extensionMethod = FindExtensionMethod(sourceType, destinationType);
        if (extensionMethod != null)
        {
            return extensionMethod.Invoke(null, new[] { source });
        }

        // Last resort: try property-to-property mapping
        if (destinationType.IsClass && destinationType.GetConstructor(Type.EmptyTypes) != null && !IsUnmappableDestination(destinationType))
        {
            try
            {
                var target = Activator.CreateInstance(destinationType);
                PropertyMapper.MapProperties(source, target);
                return target;
            }
            catch
            {
                // Property mapping failed
            }
        }

        throw new InvalidOperationException(
            $"No mapping found from {sourceType.Name} to {destinationType.Name}. " +
            $"Ensure extension methods are defined.");
    }

    /// <summary>
    /// Only Dictionary&lt;,&gt; itself is rejected; other generic collections still reach property
    /// copying.
    /// </summary>
    private static bool IsUnmappableDestination(Type destinationType)
    {
        // Dictionary<,> and similar generic collections require special handling
        if (destinationType.IsGenericType && destinationType.GetGenericTypeDefinition() == typeof(Dictionary<,>))
        {
            return true;
        }
        return false;
    }

    private static IEnumerable<Type> SafeGetTypes(Assembly assembly)
    {
        try
        {
            return assembly.GetTypes();
        }
        catch (ReflectionTypeLoadException ex)
        {
            // With a partial load failure, Types holds null entries for the types that failed, so
            // those are filtered and the loadable ones kept.
            return ex.Types?.Where(t => t != null)! ?? [];
        }
        catch
        {
            return [];
        }
    }

    private static bool ShouldSkipAssemblyForExtensionScan(Assembly assembly)
    {
        try
        {
            return WouldSkipAssemblyForExtensionScanByName(assembly.GetName().Name);
        }
        catch
        {
            // If GetName() throws, the assembly is malformed or inaccessible – skip it.
            return true;
        }
    }

    /// <summary>
    /// Name-based prefix scan (testable without <see cref="Assembly"/> instances).
    /// </summary>
    public static bool WouldSkipAssemblyForExtensionScanByName(string? assemblyName)
    {
        if (string.IsNullOrEmpty(assemblyName))
        {
            // An assembly without a name cannot be checked against the prefixes and is skipped.
            return true;
        }

        foreach (var p in AssembliesToSkipForExtensionScan)
        {
            if (assemblyName.StartsWith(p, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
        }

        return false;
    }

    private static MethodInfo? FindExtensionMethod(Type sourceType, Type destinationType)
    {
        // Scans every loaded assembly on every call with no caching, so the cost grows with the
        // number of loaded types; results also depend on which assemblies are loaded at call time.
        var assemblies = AppDomain.CurrentDomain.GetAssemblies();

        foreach (var assembly in assemblies)
        {
            if (ShouldSkipAssemblyForExtensionScan(assembly))
            {
                continue;
            }

            try
            {
                foreach (var type in SafeGetTypes(assembly))
                {
                    // The runtime marks static classes as both sealed and abstract, so this limits
                    // the search to static classes, where C# extension methods live.
                    if (type.IsSealed && type.IsAbstract)
                    {
                        var methods = type.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
                        foreach (var method in methods)
                        {
                            if (method.IsDefined(typeof(System.Runtime.CompilerServices.ExtensionAttribute), false))
                            {
                                var parameters = method.GetParameters();
                                // Only single-argument extension methods qualify, since they are
                                // invoked with the source alone.
                                if (parameters.Length == 1)
                                {
                                    var firstParam = parameters[0].ParameterType;
                                    // Handle open generic type parameters by getting generic type definition
                                    var firstParamForComparison = firstParam.IsGenericType && firstParam.ContainsGenericParameters ? firstParam.GetGenericTypeDefinition() : firstParam;

                                    // Check if source type is assignable to the first parameter type
                                    // and the return type matches the destination type
                                    if (firstParamForComparison.IsAssignableFrom(sourceType) && method.ReturnType == destinationType)
                                    {
                                        // The first match in assembly and method order wins; a
                                        // second method with the same signature elsewhere is never
                                        // used.
                                        return method;
                                    }

                                    // Also check for ToViewModel, ToDto, MapTo names
                                    if (method.Name == "ToViewModel" || method.Name == "ToDto" || method.Name == "MapTo")
                                    {
                                        // Check if return type matches destination type or is a generic variation
                                        if (method.ReturnType == destinationType ||
                                            (method.ReturnType.IsGenericType &&
                                             destinationType.IsGenericType &&
                                             method.ReturnType.GetGenericTypeDefinition() == destinationType.GetGenericTypeDefinition()))
                                        {
                                            // Also verify source could potentially be convertible
                                            if (firstParamForComparison.IsAssignableFrom(sourceType))
                                            {
                                                return method;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
                continue;
            }
        }

        return null;
    }

    private static bool CheckAutoMapperAvailability()
    {
        try
        {
            // Check if AutoMapper assembly is loaded without referencing its types
            var assemblies = AppDomain.CurrentDomain.GetAssemblies();
            // Evaluated once in the static initializer, so AutoMapper loaded later in the process
            // is never detected.
            var autoMapperAssembly = assemblies.FirstOrDefault(a => a.GetName().Name == "AutoMapper");
            if (autoMapperAssembly == null)
                return false;

            return autoMapperAssembly.GetType("AutoMapper.IMapper") != null;
        }
        catch
        {
            return false;
        }
    }

    private static object? TryResolveAutoMapper()
    {
        try
        {
            var assemblies = AppDomain.CurrentDomain.GetAssemblies();
            // Looks up a type named DependencyContainerBootstrapper with a DependencyContainer
            // property by name only, so AutoMapper is resolved without a compile-time reference;
            // every type in every assembly is enumerated on each call.
            var bootstrapperType = assemblies
                .SelectMany(a => SafeGetTypes(a))
                .FirstOrDefault(t => t.Name == "DependencyContainerBootstrapper" &&
                                    t.GetProperty("DependencyContainer") != null);

            if (bootstrapperType != null)
            {
                var dependencyContainerProperty = bootstrapperType.GetProperty("DependencyContainer",
                    BindingFlags.Public | BindingFlags.Static | BindingFlags.NonPublic);
                if (dependencyContainerProperty != null)
                {
                    var dependencyContainer = dependencyContainerProperty.GetValue(null);
                    if (dependencyContainer != null)
                    {
                        // Needs a parameterless Resolve on the container, which is then closed
                        // over AutoMapper's IMapper.
                        var resolveMethod = dependencyContainer.GetType().GetMethod("Resolve", Type.EmptyTypes);
                        if (resolveMethod != null)
                        {
                            var iMapperType = assemblies
                                .SelectMany(a => SafeGetTypes(a))
                                .FirstOrDefault(t => t.FullName == "AutoMapper.IMapper");
                            if (iMapperType != null)
                            {
                                return resolveMethod.MakeGenericMethod(iMapperType).Invoke(dependencyContainer, null);
                            }
                        }
                    }
                }
            }
        }
        catch
        {
            // Failed to resolve AutoMapper
        }
        // Any failure along the chain means AutoMapper is treated as unavailable for this call.
        return null;
    }

    private static T TryAutoMapperMapping<T>(object source, object autoMapper)
    {
        try
        {
            var autoMapperType = autoMapper.GetType();
            var sourceType = source.GetType();

            // Try generic Map<TSource, TDest> method
            var mapMethod = autoMapperType.GetMethods()
                .FirstOrDefault(m => m.Name == "Map" && m.GetParameters().Length == 1 &&
                                    m.GetParameters()[0].ParameterType == sourceType && m.IsGenericMethod);

            if (mapMethod != null)
            {
                var genericMap = mapMethod.MakeGenericMethod(sourceType, typeof(T));
                return (T)genericMap.Invoke(autoMapper, new[] { source });
            }

            // Fallback to object map
            var objectMapMethod = autoMapperType.GetMethods()
                .FirstOrDefault(m => m.Name == "Map" && m.GetParameters().Length == 1 &&
                                    m.GetParameters()[0].ParameterType == typeof(object));

            if (objectMapMethod != null)
            {
                var genericMap = objectMapMethod.MakeGenericMethod(typeof(T));
                return (T)genericMap.Invoke(autoMapper, new[] { source });
            }
        }
        catch
        {
            // AutoMapper mapping failed
        }

        // Every failure, including no suitable Map overload, becomes this one exception, which the
        // callers catch to fall back.
        throw new InvalidOperationException("AutoMapper mapping failed");
    }

    private static object? TryAutoMapperMapping(object source, Type sourceType, Type destinationType, object autoMapper)
    {
        try
        {
            var autoMapperType = autoMapper.GetType();

            // Try generic Map method with specific source and destination types
            var mapMethod = autoMapperType.GetMethods()
                .FirstOrDefault(m => m.Name == "Map" && m.GetParameters().Length == 1 &&
                                    m.GetParameters()[0].ParameterType == sourceType && m.IsGenericMethod);

            if (mapMethod != null)
            {
                var genericMap = mapMethod.MakeGenericMethod(sourceType, destinationType);
                return genericMap.Invoke(autoMapper, new[] { source });
            }

            // Fallback to object map
            var objectMapMethod = autoMapperType.GetMethods()
                .FirstOrDefault(m => m.Name == "Map" && m.GetParameters().Length == 1 &&
                                    m.GetParameters()[0].ParameterType == typeof(object));

            if (objectMapMethod != null)
            {
                var genericMap = objectMapMethod.MakeGenericMethod(destinationType);
                return genericMap.Invoke(autoMapper, new[] { source });
            }
        }
        catch
        {
            // AutoMapper mapping failed
        }

        throw new InvalidOperationException("AutoMapper mapping failed");
    }
}
