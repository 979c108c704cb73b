/*
 * Declares the header contract for a document. Its two base interfaces supply the keyed identity
 * and file members, and it adds page bookkeeping values, the collection of pages and a single link
 * to a source type. It holds no logic. The attributes on its navigation properties feed UI labels,
 * data-annotation display metadata and association mapping, and all of them look up their text
 * through the Strings resource class.
 */
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.Documents.Properties;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.Documents
{
    /// <summary>
    /// Defines document header data
    /// </summary>
    /// <generated/>
    [global::System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IDocumentBase : IKeyedObjectBase, IIn8File
    {
        /// <summary>
        /// Held as a plain string rather than an item key object, so nothing in this interface
        /// checks that it matches a key of any page in Pages; the same holds for
        /// LastPageItemKeyValue.
        /// </summary>
        string FirstPageItemKeyValue { get; set; }

        string LastPageItemKeyValue { get; set; }

        /// <summary>
        /// A separate settable count that the interface does not tie to Pages.Count, so the two can
        /// differ unless whoever changes the pages also updates this value.
        /// </summary>
        int PageCount { get; set; }

        /// <summary>
        /// Because ResourceType is set, each name passed to Display is read as a public static
        /// property on Strings rather than as literal text. nameof makes a renamed or removed
        /// resource fail at compile time instead of when the label is shown. This Association
        /// leaves IsForeignKey unset.
        /// </summary>
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource0A30A815D67D7DD2018FE18F4E995A26F3B753369CD4327E9B6034B50A2CD153))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource0A30A815D67D7DD2018FE18F4E995A26F3B753369CD4327E9B6034B50A2CD153))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource0A30A815D67D7DD2018FE18F4E995A26F3B753369CD4327E9B6034B50A2CD153))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource0A30A815D67D7DD2018FE18F4E995A26F3B753369CD4327E9B6034B50A2CD153))] //Watermark is required or "Ellipsis" may appear
        [Display(ResourceType = typeof(Strings), Name = nameof(Strings.resource0A30A815D67D7DD2018FE18F4E995A26F3B753369CD4327E9B6034B50A2CD153), ShortName = nameof(Strings.resource0A30A815D67D7DD2018FE18F4E995A26F3B753369CD4327E9B6034B50A2CD153), Description = nameof(Strings.resource0A30A815D67D7DD2018FE18F4E995A26F3B753369CD4327E9B6034B50A2CD153), Prompt = nameof(Strings.resource0A30A815D67D7DD2018FE18F4E995A26F3B753369CD4327E9B6034B50A2CD153), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1))]
        [Association("Page", null, null)]
        ICollection<IDocumentPage> Pages { get; set; }

        /// <summary>
        /// Unlike the other attributed properties here, the description attributes read a second
        /// resource, so the descriptive text can differ from the label. IsForeignKey = true is set
        /// here, as on each single-object property with an Association in these interfaces, while
        /// the collection properties leave it unset.
        /// </summary>
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceBECFD5C93FC0DFEDEE3429C0163CB380689B25AD12E6B5CE65EC1A0BECF3B3EF))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceBECFD5C93FC0DFEDEE3429C0163CB380689B25AD12E6B5CE65EC1A0BECF3B3EF))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource0B3966E255ED1C9D41E7361769010F791F5814D32A532FE889A16A2876726540))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceBECFD5C93FC0DFEDEE3429C0163CB380689B25AD12E6B5CE65EC1A0BECF3B3EF))] //Watermark is required or "Ellipsis" may appear
        [Display(ResourceType = typeof(Strings), Name = nameof(Strings.resourceBECFD5C93FC0DFEDEE3429C0163CB380689B25AD12E6B5CE65EC1A0BECF3B3EF), ShortName = nameof(Strings.resourceBECFD5C93FC0DFEDEE3429C0163CB380689B25AD12E6B5CE65EC1A0BECF3B3EF), Description = nameof(Strings.resource0B3966E255ED1C9D41E7361769010F791F5814D32A532FE889A16A2876726540), Prompt = nameof(Strings.resourceBECFD5C93FC0DFEDEE3429C0163CB380689B25AD12E6B5CE65EC1A0BECF3B3EF), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1))]
        [Association("DocumentBase", null, null, IsForeignKey = true)]
        IDocumentSourceType DocumentSourceType { get; set; }
    }
}
