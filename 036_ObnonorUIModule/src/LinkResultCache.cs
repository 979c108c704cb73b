/*
 * Caches resolved keyed-object lists by href in a concurrent dictionary with case-sensitive
 * ordinal keys, so several threads can read and store at once; null or empty hrefs are never
 * stored or found.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using SolreTro.DataTypes;

namespace Obnonor.UIModule;

public sealed class LinkResultCache : ILinkResultCache
{
    private readonly ConcurrentDictionary<string, IReadOnlyList<IKeyedObjectBase>> resultsByHref =
        new(StringComparer.Ordinal);

    public bool TryGet(string href, out IReadOnlyList<IKeyedObjectBase> results)
    {
        if (string.IsNullOrEmpty(href))
        {
            results = null;
            return false;
        }

        return resultsByHref.TryGetValue(href, out results);
    }

    public void Set(string href, IReadOnlyList<IKeyedObjectBase> results)
    {
        if (string.IsNullOrEmpty(href))
        {
            return;
        }

        // Null is stored as an empty list, so a hit never yields null.
        resultsByHref[href] = results ?? Array.Empty<IKeyedObjectBase>();
    }

    public void Clear()
    {
        resultsByHref.Clear();
    }
}
