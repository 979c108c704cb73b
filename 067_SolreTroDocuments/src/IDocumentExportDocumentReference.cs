/*
 * Declares a document entry within an export, sitting between an export header and the page
 * entries beneath it. The header link is a single association with IsForeignKey = true. The page
 * entries form a collection whose elements point back through their own
 * DocumentExportDocumentReference property, so the chain runs from header to document reference to
 * page reference to document page. Both properties are settable, and nothing here keeps the
 * collection consistent with each child's back-reference.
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
    /// Defines a document referenced in a document export
    /// </summary>
    /// <generated/>
    [global::System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IDocumentExportDocumentReference : IKeyedObjectBase
    {
        /// <summary>
        /// This is the collection side of the link, so it has no IsForeignKey flag, and its
        /// association name is the same string used on the child's back-reference. With
        /// ResourceType set, Display treats each argument as the name of a static property on
        /// Strings, and nameof turns a renamed resource into a compile error.
        /// </summary>
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource9034E80A56B31EEC318FEFDA3BD3F7BACA063A07608797D6520310A5AF70AD57))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource9034E80A56B31EEC318FEFDA3BD3F7BACA063A07608797D6520310A5AF70AD57))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource9034E80A56B31EEC318FEFDA3BD3F7BACA063A07608797D6520310A5AF70AD57))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource9034E80A56B31EEC318FEFDA3BD3F7BACA063A07608797D6520310A5AF70AD57))] //Watermark is required or "Ellipsis" may appear
        [Display(ResourceType = typeof(Strings), Name = nameof(Strings.resource9034E80A56B31EEC318FEFDA3BD3F7BACA063A07608797D6520310A5AF70AD57), ShortName = nameof(Strings.resource9034E80A56B31EEC318FEFDA3BD3F7BACA063A07608797D6520310A5AF70AD57), Description = nameof(Strings.resource9034E80A56B31EEC318FEFDA3BD3F7BACA063A07608797D6520310A5AF70AD57), Prompt = nameof(Strings.resource9034E80A56B31EEC318FEFDA3BD3F7BACA063A07608797D6520310A5AF70AD57), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1))]
        [Association("DocumentExportDocumentPageReference", null, null)]
        ICollection<IDocumentExportDocumentPageReference> DocumentExportDocumentPageReferences { get; set; }

        /// <summary>
        /// Points up to the export header, and its Association name equals the name of this
        /// interface. Every Display attribute in these files uses the same GroupName resource,
        /// which places this property in the same UI group as the other navigation properties.
        /// </summary>
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7))] //Watermark is required or "Ellipsis" may appear
        [Display(ResourceType = typeof(Strings), Name = nameof(Strings.resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7), ShortName = nameof(Strings.resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7), Description = nameof(Strings.resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7), Prompt = nameof(Strings.resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1))]
        [Association("DocumentExportDocumentReference", null, null, IsForeignKey = true)]
        IDocumentExportHeader DocumentExportHeader { get; set; }
    }
}
