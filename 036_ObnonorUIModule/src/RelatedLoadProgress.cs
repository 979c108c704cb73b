using System.Collections.Generic;
using SolreTro.DataTypes;

namespace Obnonor.UIModule;

public sealed class RelatedLoadProgress
{
    public int CompletedCount { get; init; }

    public int TotalCount { get; init; }

    /// <summary>
    /// The name of the <see cref="RelatedLoadProgressContext"/> the batch belongs to; null for a
    /// plain related load.
    /// </summary>
    public string? Context { get; init; }

    /// <summary>
    /// Defaults to an empty array, so readers can enumerate without a null check.
    /// </summary>
    public IReadOnlyList<(LinkUnion Link, IEnumerable<IKeyedObjectBase> Results)> BatchResults { get; init; } =
        System.Array.Empty<(LinkUnion Link, IEnumerable<IKeyedObjectBase> Results)>();
}
