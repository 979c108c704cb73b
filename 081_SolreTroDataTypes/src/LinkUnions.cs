/*
 * Wraps either a single link or a link collection in one record hierarchy, and groups a sequence
 * of such unions by the href of the link each one yields. GetLink extracts that link, and
 * GroupByHref calls it for each union, skipping unions with no link or an empty href, then returns
 * the first link per href and every union sharing it, in input order.
 */
using System;
using System.Collections.Generic;

namespace SolreTro.DataTypes
{
    public abstract record LinkUnion
    {
    }

    public record SingleLink(Link Link) : LinkUnion;

    public record MultipleLink(Links Links) : LinkUnion;

    public static class LinkUnionGrouping
    {
        public static Link? GetLink(LinkUnion? linkUnion)
        {
            // Null input or any other subtype yields null; a MultipleLink whose Links is null also
            // yields null.
            return linkUnion switch
            {
                SingleLink singleLink => singleLink.Link,
                MultipleLink multipleLink => multipleLink.Links?.Link,
                _ => null
            };
        }

        public static LinkUnionRequestGroup GroupByHref(IEnumerable<LinkUnion>? linkUnions)
        {
            // Ordinal comparison keeps hrefs that differ only in case in separate groups.
            var uniqueLinksByHref = new Dictionary<string, Link>(StringComparer.Ordinal);
            var unionsByHref = new Dictionary<string, List<LinkUnion>>(StringComparer.Ordinal);

            // A null sequence counts as empty and gives two empty dictionaries.
            foreach (var linkUnion in linkUnions ?? Array.Empty<LinkUnion>())
            {
                var link = GetLink(linkUnion);

                if (link == null || string.IsNullOrEmpty(link.Href))
                {
                    continue;
                }

                // The first link seen for an href is kept; later links with that href are not
                // stored, though their unions still join the group below.
                if (!uniqueLinksByHref.ContainsKey(link.Href))
                {
                    uniqueLinksByHref.Add(link.Href, link);
                }

                if (!unionsByHref.TryGetValue(link.Href, out var grouped))
                {
                    grouped = new List<LinkUnion>();
                    unionsByHref.Add(link.Href, grouped);
                }

                grouped.Add(linkUnion);
            }

            return new LinkUnionRequestGroup(uniqueLinksByHref, unionsByHref);
        }
    }

    public sealed class LinkUnionRequestGroup
    {
        internal LinkUnionRequestGroup(
            IReadOnlyDictionary<string, Link> uniqueLinksByHref,
            IReadOnlyDictionary<string, List<LinkUnion>> unionsByHref)
        {
            UniqueLinksByHref = uniqueLinksByHref;
            UnionsByHref = unionsByHref;
        }

        public IReadOnlyDictionary<string, Link> UniqueLinksByHref { get; }

        public IReadOnlyDictionary<string, List<LinkUnion>> UnionsByHref { get; }

        public IEnumerable<Link> UniqueLinks => UniqueLinksByHref.Values;
    }
}
