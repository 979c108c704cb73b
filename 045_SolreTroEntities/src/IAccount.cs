/*
 * Declares the contract for an account record: a keyed, user-creatable entity that carries a
 * number, a nickname, a currency, fuzzy open and close dates, and a link to an account type. Only
 * the account-type link has annotations. Those annotations take its UI labels from the Strings
 * resource table. They also make it the foreign-key end of the "Account" association, whose other
 * end is IAccountType.Accounts.
 */
using System.ComponentModel.DataAnnotations;
using SolreTro.Annotations.Attributes;
using SolreTro.Entities;
using SolreTro.Entities.Properties;

namespace SolreTro.Entities {
    #region IAccount
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public interface IAccount : SolreTro.DataTypes.IKeyedObjectBase, IEntity, SolreTro.Project.IUserCreatable {
        
        /// <summary>
        /// A plain string with no validation attributes, so nothing in this contract rejects a
        /// null, empty or duplicate number.
        /// </summary>
        string Number {get; set;}
        
        SolreTro.DataTypes.IFuzzyDateTimeOffset OpenFuzzyDate {get; set;}
        
        /// <summary>
        /// Both dates use IFuzzyDateTimeOffset, not DateTimeOffset, and nothing here requires the
        /// close date to come after the open date.
        /// </summary>
        SolreTro.DataTypes.IFuzzyDateTimeOffset CloseFuzzyDate {get; set;}
        
        SolreTro.DataTypes.ICurrency Currency {get; set;}
        
        string Nickname {get; set;}
        
        /// <summary>
        /// IsForeignKey=true marks this end as the keyed side of the "Account" association. All
        /// five label and Display attributes use the same resource key, and Display resolves it as
        /// a static property of Strings, so renaming that property breaks the lookup.
        /// </summary>
        [SolreTro.Annotations.Attributes.AssociationAttribute("Account", null, null, IsForeignKey=true)]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName="resource443AFA25AB6A4B4E4F60F858FB053363E8AC8638A8227E3772425D32FAB0645F", ResourceType=typeof(SolreTro.Entities.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName="resource443AFA25AB6A4B4E4F60F858FB053363E8AC8638A8227E3772425D32FAB0645F", ResourceType=typeof(SolreTro.Entities.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName="resource443AFA25AB6A4B4E4F60F858FB053363E8AC8638A8227E3772425D32FAB0645F", ResourceType=typeof(SolreTro.Entities.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName="resource443AFA25AB6A4B4E4F60F858FB053363E8AC8638A8227E3772425D32FAB0645F", ResourceType=typeof(SolreTro.Entities.Properties.Strings))]
        [Display(Name="resource443AFA25AB6A4B4E4F60F858FB053363E8AC8638A8227E3772425D32FAB0645F", ShortName="resource443AFA25AB6A4B4E4F60F858FB053363E8AC8638A8227E3772425D32FAB0645F", Description="resource443AFA25AB6A4B4E4F60F858FB053363E8AC8638A8227E3772425D32FAB0645F", Prompt="resource443AFA25AB6A4B4E4F60F858FB053363E8AC8638A8227E3772425D32FAB0645F", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(SolreTro.Entities.Properties.Strings))]
        IAccountType AccountType {get; set;}
    }
    #endregion
}
