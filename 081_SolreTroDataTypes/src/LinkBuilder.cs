using System;
using System.Text.RegularExpressions;
using SolreTro.Extensions;

namespace SolreTro.DataTypes;

public class LinkBuilder : ILinkBuilder
{
    public static ILinkBuilder Default => DefaultInstanceLazy.Value;

    /// <summary>
    ///     Creates as related URI.
    /// </summary>
    /// <param name="keyedObject">The keyed object</param>
    /// <returns>A filled in URI object or <c>null</c> reference</returns>
    /// <remarks>This assumes that the class name given matches a principle route in the backoffice</remarks>
    public Link CreateAsRelatedAbsoluteUri(IKeyedObjectBase keyedObject)
    {
        return CreateAsRelatedAbsoluteUri(
            keyedObject,
            true);
    }

    /// <summary>
    ///     Creates a new <see cref="Link" /> instance as relationship to a given <see cref="IKeyedObjectBase" />
    /// </summary>
    /// <param name="keyedObject">The keyed object from which to create the Link</param>
    /// <returns>A newly created <see cref="Link" /> instance or <c>null</c> if the given <see cref="IKeyedObjectBase" /> is <c>null</c></returns>
    public Link CreateAsRelatedAbsoluteUri(
        IKeyedObjectBase keyedObject,
        bool cleanTypeName)
    {
        if (keyedObject == null)
        {
            return null;
        }

        // The real type name is used, so a wrapping type does not change the route; a trailing
        // "ViewModel" is then removed.
        var className = TypeSystem.GetRealType(keyedObject.GetType())
            .Name;

        // Builds a new regex on every call, so RegexOptions.Compiled adds compile cost each time.
        var viewModel = new Regex("ViewModel$", RegexOptions.Compiled);
        className = viewModel.Replace(className, string.Empty);
        var classNamePlural = className.ConvertToPlural();

        // Example: an OrderViewModel with Id 5 gives "/" + the plural of "Order" + "/5".
        var uri = new Link
        {
            Relationship = "related", Href = $"{UriSeparator}{classNamePlural}{UriSeparator}{keyedObject.Id}"
        };

        return uri;
    }

    /// <summary>
    ///     Splits the HREF on parts.
    /// </summary>
    /// <param name="link">The link.</param>
    /// <returns>
    ///     String[].
    /// </returns>
    /// <exception cref="System.ArgumentNullException">link</exception>
    public string[] SplitHrefParts(Link link)
    {
        if (link == null)
        {
            throw new ArgumentNullException(nameof(link));
        }

        // A null Href gives an empty array. Empty segments are dropped, so "/Orders/5" splits into
        // two parts.
        return link.Href?.Split(
                   UriSeparator,
                   StringSplitOptions.RemoveEmptyEntries)
               ?? Array.Empty<string>();
    }

    /// <summary>
    ///     The URI separator
    /// </summary>
    public const string UriSeparator = "/";

    /// <summary>
    /// Built on first use by LinkBuilder's parameterless constructor.
    /// </summary>
    private static readonly Lazy<LinkBuilder> DefaultInstanceLazy
        = new();
}
