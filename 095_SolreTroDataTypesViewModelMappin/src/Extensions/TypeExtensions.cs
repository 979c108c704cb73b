using System;

namespace SolreTro.DataTypes.ViewModel.Mapping.Extensions;

/// <summary>
/// Provides extension methods for type operations.
/// </summary>
internal static class TypeExtensions
{
    /// <summary>
    /// Determines whether the specified type is nullable.
    /// </summary>
    /// <param name="type">The type to check for nullability.</param>
    /// <returns>True if the type is nullable; false otherwise.</returns>
    public static bool IsNullable(this Type type)
    {
        // Only Nullable<T> counts. Reference types such as string return false, so null sources
        // are never written to them.
        return type is { IsGenericType: true } && type.GetGenericTypeDefinition() == typeof(global::System.Nullable<>);
    }
}
