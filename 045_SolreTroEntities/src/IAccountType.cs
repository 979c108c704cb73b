/*
 * Declares an account type: a keyed metadata item that lists the accounts assigned to it. Its only
 * own member is the Accounts collection. That collection is the many side of the "Account"
 * association, whose foreign key sits on IAccount.AccountType.
 */
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using SolreTro.Annotations.Attributes;
using SolreTro.Entities;
using SolreTro.Entities.Properties;

namespace SolreTro.Entities {
    #region IAccountType
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public interface IAccountType : SolreTro.DataTypes.IKeyedObjectBase, SolreTro.DataTypes.IMetadataItem {

        /// <summary>
        /// Uses the same association name as IAccount.AccountType but leaves out IsForeignKey,
        /// making this the side without the key. The property has a setter, so callers can replace
        /// the whole collection, not just add or remove items. One resource key serves every label
        /// slot, and the group key is the one the other association properties use.
        /// </summary>
        [SolreTro.Annotations.Attributes.AssociationAttribute("Account", null, null)]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resourceDA13A5E89FFDE3555F70F8839323B6348C69017489DF07BAE532202A49DB7030", ResourceType=typeof(SolreTro.Entities.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resourceDA13A5E89FFDE3555F70F8839323B6348C69017489DF07BAE532202A49DB7030", ResourceType=typeof(SolreTro.Entities.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resourceDA13A5E89FFDE3555F70F8839323B6348C69017489DF07BAE532202A49DB7030", ResourceType=typeof(SolreTro.Entities.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resourceDA13A5E89FFDE3555F70F8839323B6348C69017489DF07BAE532202A49DB7030", ResourceType=typeof(SolreTro.Entities.Properties.Strings))]
        [Display(Name="resourceDA13A5E89FFDE3555F70F8839323B6348C69017489DF07BAE532202A49DB7030", ShortName="resourceDA13A5E89FFDE3555F70F8839323B6348C69017489DF07BAE532202A49DB7030", Description="resourceDA13A5E89FFDE3555F70F8839323B6348C69017489DF07BAE532202A49DB7030", Prompt="resourceDA13A5E89FFDE3555F70F8839323B6348C69017489DF07BAE532202A49DB7030", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(SolreTro.Entities.Properties.Strings))]
        System.Collections.Generic.ICollection<IAccount> Accounts {get; set;}
    }
    #endregion
}
