/*
 * Declares an address: a keyed entity that takes part in deconfliction and holds an address
 * detail, a latitude and a longitude. It also exposes the GPS tracker item details associated with
 * it. That collection is labelled from the Strings resources in the same way as the other
 * association properties in these files.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using SolreTro.Annotations.Attributes;
using SolreTro.Entities;
using SolreTro.Entities.Properties;

namespace SolreTro.Entities {
    #region IAddress
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public interface IAddress : SolreTro.DataTypes.IKeyedObjectBase, IEntity, IDeconflictionEntity {
        
        SolreTro.Project.IAddressDetail AddressDetail {get; set;}
        
        /// <summary>
        /// Coordinates are single-precision floats; near 123 degrees, adjacent float values are
        /// about 0.0000076 degrees apart. No check here keeps latitude within -90 to 90.
        /// </summary>
        float Latitude {get; set;}
        
        /// <summary>
        /// Likewise unchecked, so nothing here stops a longitude outside -180 to 180.
        /// </summary>
        float Longitude {get; set;}
        
        /// <summary>
        /// Unlike IAccount.AccountType, this association, named "GpsTrackerItemDetail", sets no
        /// IsForeignKey flag. The setter allows the whole collection to be replaced.
        /// </summary>
        [SolreTro.Annotations.Attributes.AssociationAttribute("GpsTrackerItemDetail", null, null)]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resourceDE3EC9347BD171177C320E5C01981A36BF9472002824C34A739120DDFAE19EE9", ResourceType=typeof(SolreTro.Entities.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resourceDE3EC9347BD171177C320E5C01981A36BF9472002824C34A739120DDFAE19EE9", ResourceType=typeof(SolreTro.Entities.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resourceDE3EC9347BD171177C320E5C01981A36BF9472002824C34A739120DDFAE19EE9", ResourceType=typeof(SolreTro.Entities.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resourceDE3EC9347BD171177C320E5C01981A36BF9472002824C34A739120DDFAE19EE9", ResourceType=typeof(SolreTro.Entities.Properties.Strings))]
        [Display(Name="resourceDE3EC9347BD171177C320E5C01981A36BF9472002824C34A739120DDFAE19EE9", ShortName="resourceDE3EC9347BD171177C320E5C01981A36BF9472002824C34A739120DDFAE19EE9", Description="resourceDE3EC9347BD171177C320E5C01981A36BF9472002824C34A739120DDFAE19EE9", Prompt="resourceDE3EC9347BD171177C320E5C01981A36BF9472002824C34A739120DDFAE19EE9", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(SolreTro.Entities.Properties.Strings))]
        System.Collections.Generic.ICollection<IGpsTrackerItemDetail> GpsTrackerItemDetails {get; set;}
    }
    #endregion
}
