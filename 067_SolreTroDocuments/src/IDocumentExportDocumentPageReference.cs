/*
 * Declares one page entry inside an exported document reference. It joins a document export
 * document reference to a specific document page and also carries an item key of its own. Both
 * links are settable references with IsForeignKey = true. Their UI text comes from Strings
 * resources through the same attribute set used across these interfaces. The parent reference
 * exposes these entries through its DocumentExportDocumentPageReferences collection.
 */
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.Documents.Properties;
using System.ComponentModel.DataAnnotations;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.Documents
{
    /// <summary>
    /// Defines the document pages which are referenced in a document export
    /// </summary>
    /// <generated/>
    [global::System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IDocumentExportDocumentPageReference : IKeyedObjectBase
    {
        /// <summary>
        /// Declared in addition to whatever IKeyedObjectBase supplies. Having no attributes, it
        /// receives no resource-based label, column header or description in the UI metadata.
        /// </summary>
        IItemKey ItemKey { get; set; }

        /// <summary>
        /// The Association name is the same string used by the collection property on
        /// IDocumentExportDocumentReference, the parent side of this link. Every UI attribute and
        /// Display slot reads one resource, so the label, description and prompt are identical.
        /// </summary>
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource9CA241368951288AB5B3E29B84233044D04ED69C172025C2448BFD87EFEFE359))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource9CA241368951288AB5B3E29B84233044D04ED69C172025C2448BFD87EFEFE359))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource9CA241368951288AB5B3E29B84233044D04ED69C172025C2448BFD87EFEFE359))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource9CA241368951288AB5B3E29B84233044D04ED69C172025C2448BFD87EFEFE359))] //Watermark is required or "Ellipsis" may appear
        [Display(ResourceType = typeof(Strings), Name = nameof(Strings.resource9CA241368951288AB5B3E29B84233044D04ED69C172025C2448BFD87EFEFE359), ShortName = nameof(Strings.resource9CA241368951288AB5B3E29B84233044D04ED69C172025C2448BFD87EFEFE359), Description = nameof(Strings.resource9CA241368951288AB5B3E29B84233044D04ED69C172025C2448BFD87EFEFE359), Prompt = nameof(Strings.resource9CA241368951288AB5B3E29B84233044D04ED69C172025C2448BFD87EFEFE359), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1))]
        [Association("DocumentExportDocumentPageReference", null, null, IsForeignKey = true)]
        IDocumentExportDocumentReference DocumentExportDocumentReference { get; set; }

        /// <summary>
        /// Uses the same label resource as the DocumentPages collection on
        /// IDocumentAudioVideoSegmentBase, so both properties show identical text. All five display
        /// slots read that one resource, and the shared GroupName places it with the other
        /// navigation properties.
        /// </summary>
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B))] //Watermark is required or "Ellipsis" may appear
        [Display(ResourceType = typeof(Strings), Name = nameof(Strings.resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B), ShortName = nameof(Strings.resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B), Description = nameof(Strings.resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B), Prompt = nameof(Strings.resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1))]
        [Association("DocumentExportDocumentPageReference", null, null, IsForeignKey = true)]
        IDocumentPage DocumentPage { get; set; }
    }
}
