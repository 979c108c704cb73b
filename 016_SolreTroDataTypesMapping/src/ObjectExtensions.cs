using Google.Protobuf.Reflection;
using SolreTro.DependencyInjection;
using SolreTro.Reflection;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace SolreTro.DataTypes.Mapping;

/// <summary>
/// Provides object-level extension helpers for mapping-related metadata resolution.
/// </summary>
public static class ObjectExtensions
{
    /// <summary>
    /// Caches the GenericTypeNames lookup per type, including a negative result as null.
    /// </summary>
    private static readonly IDictionary<Type, PropertyInfo?> GenericTypeNamesPropertyCache = new ConcurrentDictionary<Type, PropertyInfo?>();

    /// <summary>
    /// Keyed by the CLR full name of the open interface, e.g. "System.Collections.Generic.IList`1",
    /// which is what a registration name's ClassName must equal to be treated as a collection.
    /// </summary>
    private static readonly IReadOnlyDictionary<string, Type> CollectionTypeRegistrationNames = new Dictionary<string, Type>()
    {
        { typeof(ICollection<>).FullName, typeof(ICollection<>) },
        { typeof(IList<>).FullName, typeof(IList<>) },
        { typeof(IEnumerable<>).FullName, typeof(IEnumerable<>) },
    };

    /// <summary>
    /// Resolves the mapped model type for the current object instance.
    /// </summary>
    /// <param name="instance">The source object instance.</param>
    /// <param name="typeRegistryProvider">Provider for the primary type registry.</param>
    /// <param name="additionalMappingTypeProvider">Provider for fallback mapping type registry.</param>
    /// <returns>The resolved model type, including generic specialization when applicable.</returns>
    public static Type? GetMappedToModelType(
        this object instance,
        IGenericProvider<TypeRegistry> typeRegistryProvider,
        IGenericProvider<GenericTypeRegistry> additionalMappingTypeProvider)
    {
        var genericTypeNames = instance.GetGenericTypeNames();
        // The generic argument count from GenericTypeNames selects the model type's arity; without
        // that property it is 0.
        var type = instance.GetType().GetModelType(genericTypeNames.Length)!;

        // Only an open generic definition is closed using the registered argument types; other
        // types are returned as is.
        return type.IsGenericType && type.IsGenericTypeDefinition
            ? MakeGenericType(instance,
                    type,
                    t => t.GetModelType(),
                    typeRegistryProvider,
                    additionalMappingTypeProvider,
                    genericTypeNames)
            : type;
    }

    /// <summary>
    /// Resolves the mapped view model type for the current object instance.
    /// </summary>
    /// <param name="instance">The source object instance.</param>
    /// <param name="typeRegistryProvider">Provider for the primary type registry.</param>
    /// <param name="additionalMappingTypeProvider">Provider for fallback mapping type registry.</param>
    /// <returns>The resolved view model type, including generic specialization when applicable.</returns>
    public static Type GetMappedToViewModelType(
        this object instance,
        IGenericProvider<TypeRegistry> typeRegistryProvider,
        IGenericProvider<GenericTypeRegistry> additionalMappingTypeProvider)
    {
        var genericTypeNames = instance.GetGenericTypeNames();
        var type = instance.GetType().GetViewModelType(genericTypeNames.Length);
        // With no view model type the instance's own type is returned, so callers map to the same
        // type.
        if (type == null)
            return instance.GetType();

        return type.IsGenericType && type.IsGenericTypeDefinition
            ? MakeGenericType(instance,
                    type,
                    t => t.GetViewModelType(),
                    typeRegistryProvider,
                    additionalMappingTypeProvider,
                    genericTypeNames)
            : type;
    }

    /// <summary>
    /// Gets the reflection metadata for the <c>GenericTypeNames</c> property if present and compatible.
    /// </summary>
    /// <param name="instance">The source object instance.</param>
    /// <returns>The <see cref="PropertyInfo"/> for <c>GenericTypeNames</c>, or <c>null</c> when unavailable.</returns>
    public static PropertyInfo? GetGenericTypeNamesPropertyInfo(this object instance)
    {
        var type = instance.GetType();
        // Check-then-set is not atomic; two threads may both compute the entry, but they store the
        // same value.
        if (!GenericTypeNamesPropertyCache.ContainsKey(type))
        {
            var propertyInfo = type.GetProperty("GenericTypeNames");
            // The property must be assignable to IList<string>; GetGenericTypeNames depends on
            // this for its cast.
            var isNamesProperty = propertyInfo is not null && typeof(IList<string>).IsAssignableFrom(propertyInfo.PropertyType);

            GenericTypeNamesPropertyCache[type] = isNamesProperty ? propertyInfo : null;
        }

        return GenericTypeNamesPropertyCache[type];
    }

    /// <summary>
    /// Gets generic type registration names from the object instance.
    /// </summary>
    /// <param name="instance">The source object instance.</param>
    /// <returns>
    /// An array of generic type registration names found on the instance, or an empty array
    /// when no generic type information is available.
    /// </returns>
    /// <remarks>
    /// Generic type names follow the pattern: <c>"ClassName&lt;NestedType,WrapperType&gt;"</c>
    /// For example: <c>"ArrayOfArrayOfChild&lt;Child,NullableOfChild&gt;"</c>
    /// </remarks>
    public static string[] GetGenericTypeNames(this object instance)
    {
        var propertyInfo = instance.GetGenericTypeNamesPropertyInfo();
        if (propertyInfo == null)
            return Array.Empty<string>();

        // A null property value throws here; the null-forgiving operator hides it, it does not
        // guard it.
        var genericTypeNames = propertyInfo.GetValue(instance)!;
        return ((IList<string>)genericTypeNames).ToArray();
    }

    private static Type MakeGenericType(
        this object instance,
        Type sourceType,
        Func<Type, Type?> targetTypeResolver,
        IGenericProvider<TypeRegistry> typeRegistryProvider,
        IGenericProvider<GenericTypeRegistry> additionalMappingTypeRegistryProvider,
        string[] genericTypeNames)
    {
        var typeRegistry = typeRegistryProvider.Create();
        var additionalMappingTypeRegistry = additionalMappingTypeRegistryProvider.Create();

        var types = genericTypeNames
            .Select(item =>
            {
                var registrationName = new TypeRegistrationName(item);
                var isCollectionType = CollectionTypeRegistrationNames.ContainsKey(registrationName.ClassName);

                // For a collection wrapper, the element type is looked up and the wrapper rebuilt
                // around it afterwards.
                var className = isCollectionType
                    ? registrationName.GenericTypeRegistrationNames[0].ClassName
                    : registrationName.ClassName;

                var lastPeriodIndex = className.LastIndexOf('.');
                // Assumes a dotted full name; with no period LastIndexOf returns -1 and this range
                // throws. The package is lower-cased to match protobuf full names, e.g.
                // "My.Pkg.Child" becomes "my.pkg.Child".
                var packageName = className[..lastPeriodIndex].ToLower();
                var name = className[(lastPeriodIndex + 1)..];

                // The protobuf registry is tried first; the additional registry is searched by
                // exact CLR full name only if that fails.
                var type = typeRegistry.Find($"{packageName}.{name}")
                            ?.ClrType
                        ?? additionalMappingTypeRegistry.AllTypes.Where(a => a.FullName == className).FirstOrDefault();
                if (type is null)
                    throw new ArgumentException(string.Format(Properties.Resources.TypeNotRegisteredFormatter, className), nameof(genericTypeNames));

                var clrType = targetTypeResolver(type);
                return isCollectionType
                    ? CollectionTypeRegistrationNames[registrationName.ClassName].MakeGenericType(clrType!)
                    : clrType;
            })
            .ToArray();

        // Arguments follow the order of GenericTypeNames, and their count must match the arity of
        // sourceType or MakeGenericType throws.
        return sourceType.MakeGenericType(types!);
    }

    private class TypeRegistrationName
    {
        private readonly string name;

        public TypeRegistrationName(string name)
        {
            this.name = name;
            var match = NameParseRegex.Match(name);
            if (!match.Success)
                throw new ArgumentException();

            ClassName = match.Groups["ClassName"].Value;
            IsGenericTypeRegistrationName = match.Groups["GenericTypeName"].Captures.Count > 0;
            GenericTypeRegistrationNames = match.Groups["GenericTypeName"].Captures.Select(item => new TypeRegistrationName(item.Value)).ToArray();
        }

        /// <summary>
        /// Captures the outer name before the first '&lt;', then each comma- or space-separated
        /// argument as a repeated capture; every argument is parsed again recursively.
        /// </summary>
        static readonly Regex NameParseRegex = new(@"(?<ClassName>[^<]+)(\<((?<GenericTypeName>[^ ,]+)[, ]*?)+\>)?");

        public string ClassName { get; init; }

        public bool IsGenericTypeRegistrationName { get; init; }

        public IReadOnlyList<TypeRegistrationName> GenericTypeRegistrationNames { get; init; }
    }
}
