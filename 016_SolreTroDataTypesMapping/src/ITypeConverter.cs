namespace SolreTro.DataTypes.Mapping;

/// <summary>
/// Interface for converting values from one type to another.
/// Type converters are used when AutoMapper doesn't directly support a conversion
/// or when additional transformation logic is needed.
/// </summary>
/// <typeparam name="TSource">The source type to convert from.</typeparam>
/// <typeparam name="TDestination">The destination type to convert to.</typeparam>
public interface ITypeConverter<in TSource, out TDestination>
{
    /// <summary>
    /// Converts the source value to the destination type.
    /// </summary>
    /// <param name="source">The source value to convert.</param>
    /// <param name="context">The mapping context.</param>
    /// <returns>The converted destination value.</returns>
    TDestination Convert(TSource source, IMappingContext context);
}
