using System.Collections.Generic;
using System.Drawing;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;

namespace SolreTro.Documents
{
    using SolreTro.Documents.Properties;
    using System.CodeDom.Compiler;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// Interface for an ordered List of Points that has a data type of PointF
    /// </summary>
    [GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public interface IOrderedPointF : IKeyedObjectBase
    {
        /// <summary>
        /// Gets or sets the order of the points for this ordered list</summary>
        int Order { get; set; }

        /// <summary>
        /// Gets or sets the PointF</summary>
        PointF PointF { get; set; }

        /// <summary>
        /// Reference to the Annotation polygons that include this point</summary>
        [SolreTro.Annotations.Attributes.AssociationAttribute("DocumentPageAnnotationPolygon", null, null)]
        [In8UIPropertyLabel(ResourceType=typeof(Strings), ResourceName="resource35BB5132A2E2BC9C4D1965444C4D046896588C69A4EFB54F71E7624B433B4245")]
        [In8UIColumnLabel(ResourceType=typeof(Strings), ResourceName="resource35BB5132A2E2BC9C4D1965444C4D046896588C69A4EFB54F71E7624B433B4245")]
        [In8UIPropertyDescription(ResourceType=typeof(Strings), ResourceName="resource35BB5132A2E2BC9C4D1965444C4D046896588C69A4EFB54F71E7624B433B4245")]
        [In8UIPropertyWatermark(ResourceType=typeof(Strings), ResourceName="resource35BB5132A2E2BC9C4D1965444C4D046896588C69A4EFB54F71E7624B433B4245")]
        [Display(ResourceType=typeof(Strings), Name="resource35BB5132A2E2BC9C4D1965444C4D046896588C69A4EFB54F71E7624B433B4245", ShortName="resource35BB5132A2E2BC9C4D1965444C4D046896588C69A4EFB54F71E7624B433B4245", Description="resource35BB5132A2E2BC9C4D1965444C4D046896588C69A4EFB54F71E7624B433B4245", Prompt="resource35BB5132A2E2BC9C4D1965444C4D046896588C69A4EFB54F71E7624B433B4245", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1")]
        ICollection<IDocumentPageAnnotationPolygon> DocumentPageAnnotationPolygons { get; set; }
    }
}
