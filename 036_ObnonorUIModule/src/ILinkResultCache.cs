using SolreTro.DataTypes;
using System.Collections.Generic;

namespace Obnonor.UIModule;

/// <summary>
/// Session-lifetime cache of resolved link results, keyed by link <c>href</c>. A link href is immutable, so the <c>TModel</c> payload
/// deserialized for it is stable and safe to reuse — repeat navigations copy the result set instead of refetching. Results are the
/// resolved, mapped models (not raw DTOs) hydrated against the live context, so reuse skips both fetch and mapping. The server's ETag
/// conditional-request path separately avoids paying full transfer cost for a combined query component whose underlying data is
/// unchanged; this cache is the other half of that reuse story.
/// </summary>
public interface ILinkResultCache
{
    /// <summary>
    /// Returns true only for an href that was stored earlier. Reuse is sound because an href never
    /// changes meaning.
    /// </summary>
    bool TryGet(string href, out IReadOnlyList<IKeyedObjectBase> results);

    /// <summary>
    /// Stores models that are already mapped, so a later hit skips both the fetch and the mapping.
    /// </summary>
    void Set(string href, IReadOnlyList<IKeyedObjectBase> results);

    /// <summary>
    /// Drops every entry. Needed when the session context the results were hydrated against ends.
    /// </summary>
    void Clear();
}
