/*
 * Immutable result that pairs a list of protobuf Any relationships with a cache-hit flag. A null
 * list is stored as an empty one.
 */
using System.Collections.Generic;
using Google.Protobuf.WellKnownTypes;

namespace Obnonor.UIModule;

public readonly struct ObjectRelationshipsCacheResult
{
    public ObjectRelationshipsCacheResult(IList<Any> relationships, bool cacheHit)
    {
        Relationships = relationships ?? new List<Any>();
        CacheHit = cacheHit;
    }

    public IList<Any> Relationships { get; }

    public bool CacheHit { get; }
}
