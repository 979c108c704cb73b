/*
 * Holds a fixed list of types, copied into an immutable array when FromTypes is called, so later
 * changes to the source sequence do not reach AllTypes.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;

namespace SolreTro.Reflection
{
    public class GenericTypeRegistry
    {
        private GenericTypeRegistry() { }
        private GenericTypeRegistry(IEnumerable<Type> types)
        {
            this.types = types.ToImmutableArray();
        }

        public ImmutableArray<Type> AllTypes => types;
        private readonly ImmutableArray<Type> types;

        public static GenericTypeRegistry FromTypes(IEnumerable<Type> types)
        {
            return new GenericTypeRegistry(types);
        }
    }
}
