namespace SolreTro.Financials
{
    /// <summary>
    /// IBankAccountType is the interface of a bank account type.
    /// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public interface IBankAccountType 
		: SolreTro.DataTypes.IKeyedObjectBase
		, SolreTro.Entities.IAccountType
		, SolreTro.DataTypes.IMetadataItem
    {

        /// <summary>
        /// Gets or sets the BankAccounts.
        /// </summary>
        /// <value>The BankAccounts</value>
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute( ResourceName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ResourceType = typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute( ResourceName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ResourceType = typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute( ResourceName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ResourceType = typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute( ResourceName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ResourceType = typeof(Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", ShortName = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", Description = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", Prompt = "resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.AssociationAttribute("BankAccount", null, null)]
        System.Collections.Generic.ICollection<SolreTro.Financials.IBankAccount> BankAccounts {get;set;}
        
    }
}
