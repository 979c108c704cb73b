/*
 * Keyed holder for an optional name and an optional string value, with no checks between them.
 */
#nullable enable

namespace SolreTro.DataTypes.Model;

public class NamedParameter : KeyedObjectBase, INamedParameter
{
    #region Implementation of INamedParameter

    public string? Name { get; set; }

    public string? Value { get; set; }

    #endregion
}
