using AutoMapper;
using System;

namespace SolreTro.DataTypes.Mapping.TypeConverters;

/// <summary>
/// Type converter for mapping between Guid and String types.
/// Always uses the "B" format (with curly braces): {xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx}
/// </summary>
public class GuidToStringTypeConverter : AutoMapper.ITypeConverter<Guid, string>
{
    /// <summary>
    /// Converts a Guid to a String using the "B" format (with curly braces).
    /// </summary>
    public string Convert(Guid source, string destination, ResolutionContext context)
    {
        // "B" yields lowercase hex in braces, for example {00000000-0000-0000-0000-000000000000},
        // which is 38 characters.
        return source.ToString("B");
    }
}
