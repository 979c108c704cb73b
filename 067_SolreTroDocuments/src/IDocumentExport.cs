/*
 * Declares an export record: a keyed object with a free-text description, a link to an item-key
 * container, and a collection of IDocumentExportTo entries whose UI text comes from Strings
 * resources.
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
    /// Defines a document exported to specified destinations
    /// </summary>
    /// <generated/>
    [global::System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IDocumentExport : IKeyedObjectBase
    {
        string Description { get; set; }

        /// <summary>
        /// Typed as the general IItemKeyContainer and carrying no Association or display
        /// attributes, so it gets no resource-based label in the UI metadata.
        /// </summary>
        IItemKeyContainer DocumentManager { get; set; }

        /// <summary>
        /// Being a collection, it leaves IsForeignKey unset on its Association. All four UI
        /// attributes and every Display slot resolve to one resource, so the label, column header,
        /// description, watermark and prompt all show the same text.
        /// </summary>
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78))] //Watermark is required or "Ellipsis" may appear
        [Display(ResourceType = typeof(Strings), Name = nameof(Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78), ShortName = nameof(Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78), Description = nameof(Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78), Prompt = nameof(Strings.resource817C65556D8291274889F045E17B371B47F8F0957658275D86C819F2A21CCE78), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1))]
        [Association("DocumentExportTo", null, null)]
        ICollection<IDocumentExportTo> DocumentExportTos { get; set; }
    }
}
