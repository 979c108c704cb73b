using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.Documents.Properties;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.Documents
{
    /// <summary>
    /// Defines a document page (note - page base is a reserved word in C#, so Base is used instead).(note - items with type values of "mediacitableentry" appear to be video or audio fragments).
    /// </summary>
    /// <generated/>
    [global::System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public interface IDocumentAudioVideoSegmentBase : IKeyedObjectBase
    {
        /// <summary>
        /// Links a segment to the fragment it belongs to. StartTime and EndTime below give the
        /// segment's range, and the units are not stated here.
        /// </summary>
        IDocumentPageFragmentBase DocumentPageFragment { get; set; }

        long EndTime { get; set; }

        long StartTime { get; set; }

        /// <summary>
        /// Reuses the date entry for every label slot, even though this is a collection of pages.
        /// </summary>
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B))] //Watermark is required or "Ellipsis" may appear
        [Display(ResourceType = typeof(Strings), Name = nameof(Strings.resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B), ShortName = nameof(Strings.resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B), Description = nameof(Strings.resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B), Prompt = nameof(Strings.resourceCFD2477FB6E2D51439640D81BDE186745A5C391173090F542188BB44D5F62A7B), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1))]
        [Association("DocumentPage", null, null)]
        ICollection<IDocumentPage> DocumentPages { get; set; }
    }
}
