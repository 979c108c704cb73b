/*
 * Builds a relative link for a keyed object from its real type name, with ViewModel removed and
 * ConvertToPlural applied, followed by the object's Id, as /{plural name}/{Id}.
 */
#pragma warning disable SA1649 // File name should match first type name
namespace SolreTro.DataTypes.Extensions
{
    using System;
    using SolreTro.Extensions;

    public static class IKeyedObjectBaseExtensions
    {
        private const string viewModelSuffix = "ViewModel";

        private const string defaultRelationship = "self";

        public static string GetHref(this IKeyedObjectBase obj)
        {
            // A null object gives an empty href, and GetLink still returns a Link holding that
            // empty href.
            if (obj == null)
            {
                return string.Empty;
            }

            // Replace removes ViewModel wherever it occurs in the name, not only at the end.
            var type = TypeSystem.GetRealType(obj.GetType()).Name;
            return $"/{type.Replace(viewModelSuffix, string.Empty).ConvertToPlural()}/{obj.Id}";
        }

        public static Link GetLink(this IKeyedObjectBase obj)
        {
            return GetLink(obj, defaultRelationship);
        }

        public static Link GetLink(this IKeyedObjectBase obj, string relationship)
        {
            return new Link
            {
                Href = GetHref(obj),
                Relationship = relationship,
            };
        }
    }
}
