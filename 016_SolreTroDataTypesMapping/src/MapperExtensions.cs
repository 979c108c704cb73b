using SolreTro;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SolreTro.DataTypes.Mapping;

/// <summary>
/// Extension methods for IMapper to provide domain to view model mapping.
/// </summary>
public static class MapperExtensions
{
    /// <summary>
    /// Maps a domain entity to its corresponding view model using type naming conventions.
    /// </summary>
    /// <typeparam name="T">The view model type.</typeparam>
    /// <param name="mapper">The mapper instance.</param>
    /// <param name="source">The domain entity to map from.</param>
    /// <returns>The mapped view model.</returns>
    /// <remarks>
    /// Automatically determines the view model type from the runtime type of the source.
    /// 
    /// DEPRECATED: Use source.MapTo&lt;T&gt;() or source.ToViewModel&lt;T&gt;() instead.
    /// This method will be removed in a future version.
    /// </remarks>
    [Obsolete("Use extension methods directly: source.MapTo<T>() or source.ToViewModel<T>()")]
    public static T MapToViewModel<T>(this IMapper mapper, object source)
    {
        // Null input yields default(T) instead of an exception.
        if (source == null)
            return default!;

        // Unpack Any if needed
        source = MappingExtensions.UnpackAnyIfNeeded(source);

        // UnpackAnyIfNeeded returns null for an Any it cannot unpack, so the result is checked
        // again here.
        if (source == null)
            return default!;

        var sourceType = source.GetType();
        // The target comes from the runtime type of the source, not from T; T only casts the
        // result, so a mismatched T fails at the cast.
        var targetViewModelType = sourceType.GetViewModelType();
        if (targetViewModelType == null)
            throw new InvalidOperationException($"Could not determine ViewModel type for {sourceType.Name}");

        return (T)MappingExtensions.MapTo(source, sourceType, targetViewModelType)!;
    }

    /// <summary>
    /// Maps a collection of domain entities to view models using type naming conventions.
    /// </summary>
    /// <typeparam name="T">The view model type.</typeparam>
    /// <param name="mapper">The mapper instance.</param>
    /// <param name="sourceEnumerable">The collection of domain entities.</param>
    /// <returns>An IEnumerable of mapped view models.</returns>
    public static IEnumerable<T> MapToViewModels<T>(this IMapper mapper, IEnumerable<object> sourceEnumerable)
    {
        // Lazy: nothing is mapped until enumeration, and each enumeration maps every item again.
        foreach (var source in sourceEnumerable)
        {
            yield return mapper.MapToViewModel<T>(source);
        }
    }
}
