namespace SolreTro.Financials
{
    /// <summary>
    /// IBankAccount is the interface of a bank account.
    /// </summary>
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public interface IBankAccount 
		: SolreTro.DataTypes.IKeyedObjectBase
		, SolreTro.Entities.IAccount
		, SolreTro.Entities.IEntity
		, SolreTro.Project.IUserCreatable
    {

        /// <summary>
        /// Gets or sets the AbaNumber.
        /// </summary>
        /// <value>The AbaNumber</value>
        string AbaNumber {get;set;}
        /// <summary>
        /// Gets or sets the NumberDecimalPlaces.
        /// </summary>
        /// <value>The NumberDecimalPlaces</value>
        int NumberDecimalPlaces {get;set;}
        /// <summary>
        /// Gets or sets the BankAccountType.
        /// </summary>
        /// <value>The BankAccountTypes</value>
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute( ResourceName = "resource8FF89D03378282CB32468E7E5FE088397EDC3BD536E564D5C93C5CE8945E1370", ResourceType = typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute( ResourceName = "resource8FF89D03378282CB32468E7E5FE088397EDC3BD536E564D5C93C5CE8945E1370", ResourceType = typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute( ResourceName = "resource8FF89D03378282CB32468E7E5FE088397EDC3BD536E564D5C93C5CE8945E1370", ResourceType = typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute( ResourceName = "resource8FF89D03378282CB32468E7E5FE088397EDC3BD536E564D5C93C5CE8945E1370", ResourceType = typeof(Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "resource8FF89D03378282CB32468E7E5FE088397EDC3BD536E564D5C93C5CE8945E1370", ShortName = "resource8FF89D03378282CB32468E7E5FE088397EDC3BD536E564D5C93C5CE8945E1370", Description = "resource8FF89D03378282CB32468E7E5FE088397EDC3BD536E564D5C93C5CE8945E1370", Prompt = "resource8FF89D03378282CB32468E7E5FE088397EDC3BD536E564D5C93C5CE8945E1370", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.AssociationAttribute("AccountType", null, null)]
        System.Collections.Generic.ICollection<SolreTro.Financials.IBankAccountType> AccountTypes {get;set;}
        /// <summary>
        /// Gets or sets the BankItems.
        /// </summary>
        /// <value>The BankItems</value>
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute( ResourceName = "resource6AF7CDB9B01707632D0408F3F7B7248DEC98200F862C7D020F7D6EA811F5CDA4", ResourceType = typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute( ResourceName = "resource6AF7CDB9B01707632D0408F3F7B7248DEC98200F862C7D020F7D6EA811F5CDA4", ResourceType = typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute( ResourceName = "resource6AF7CDB9B01707632D0408F3F7B7248DEC98200F862C7D020F7D6EA811F5CDA4", ResourceType = typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute( ResourceName = "resource6AF7CDB9B01707632D0408F3F7B7248DEC98200F862C7D020F7D6EA811F5CDA4", ResourceType = typeof(Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "resource6AF7CDB9B01707632D0408F3F7B7248DEC98200F862C7D020F7D6EA811F5CDA4", ShortName = "resource6AF7CDB9B01707632D0408F3F7B7248DEC98200F862C7D020F7D6EA811F5CDA4", Description = "resource6AF7CDB9B01707632D0408F3F7B7248DEC98200F862C7D020F7D6EA811F5CDA4", Prompt = "resource6AF7CDB9B01707632D0408F3F7B7248DEC98200F862C7D020F7D6EA811F5CDA4", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.AssociationAttribute("BankItem", null, null)]
        System.Collections.Generic.ICollection<SolreTro.Financials.IBankItem> BankItems {get;set;}
        /// <summary>
        /// Gets or sets the BankStatements.
        /// </summary>
        /// <value>The BankStatements</value>
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute( ResourceName = "resourceC8D6BF7A0A3F61A05667C0888034759ADD9E23065C7DC0834D99B9AFB28C8D8A", ResourceType = typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute( ResourceName = "resourceC8D6BF7A0A3F61A05667C0888034759ADD9E23065C7DC0834D99B9AFB28C8D8A", ResourceType = typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute( ResourceName = "resourceC8D6BF7A0A3F61A05667C0888034759ADD9E23065C7DC0834D99B9AFB28C8D8A", ResourceType = typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute( ResourceName = "resourceC8D6BF7A0A3F61A05667C0888034759ADD9E23065C7DC0834D99B9AFB28C8D8A", ResourceType = typeof(Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "resourceC8D6BF7A0A3F61A05667C0888034759ADD9E23065C7DC0834D99B9AFB28C8D8A", ShortName = "resourceC8D6BF7A0A3F61A05667C0888034759ADD9E23065C7DC0834D99B9AFB28C8D8A", Description = "resourceC8D6BF7A0A3F61A05667C0888034759ADD9E23065C7DC0834D99B9AFB28C8D8A", Prompt = "resourceC8D6BF7A0A3F61A05667C0888034759ADD9E23065C7DC0834D99B9AFB28C8D8A", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.AssociationAttribute("BankStatement", null, null)]
        System.Collections.Generic.ICollection<SolreTro.Financials.IBankStatement> BankStatements {get;set;}
        /// <summary>
        /// Gets or sets the BankTransactions.
        /// </summary>
        /// <value>The BankTransactions</value>
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute( ResourceName = "resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", ResourceType = typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute( ResourceName = "resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", ResourceType = typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute( ResourceName = "resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", ResourceType = typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute( ResourceName = "resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", ResourceType = typeof(Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", ShortName = "resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", Description = "resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", Prompt = "resource94AC5C5839AEFD8718BC2CD3700587BFCDC99F50212F246920324DD1F7B18186", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.AssociationAttribute("BankTransaction", null, null)]
        System.Collections.Generic.ICollection<SolreTro.Financials.IBankTransaction> BankTransactions {get;set;}
        /// <summary>
        /// Gets or sets the CalculationMethod.
        /// </summary>
        /// <value>The CalculationMethod</value>
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute( ResourceName = "resource0DDA42D3D20E60D261E0946B5ABBB56D1BDA50A3D5CB1A0AAEB46FB4C8A3621D", ResourceType = typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute( ResourceName = "resource0DDA42D3D20E60D261E0946B5ABBB56D1BDA50A3D5CB1A0AAEB46FB4C8A3621D", ResourceType = typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute( ResourceName = "resource0DDA42D3D20E60D261E0946B5ABBB56D1BDA50A3D5CB1A0AAEB46FB4C8A3621D", ResourceType = typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute( ResourceName = "resource0DDA42D3D20E60D261E0946B5ABBB56D1BDA50A3D5CB1A0AAEB46FB4C8A3621D", ResourceType = typeof(Properties.Strings))]
        [global::System.ComponentModel.DataAnnotations.Display(Name = "resource0DDA42D3D20E60D261E0946B5ABBB56D1BDA50A3D5CB1A0AAEB46FB4C8A3621D", ShortName = "resource0DDA42D3D20E60D261E0946B5ABBB56D1BDA50A3D5CB1A0AAEB46FB4C8A3621D", Description = "resource0DDA42D3D20E60D261E0946B5ABBB56D1BDA50A3D5CB1A0AAEB46FB4C8A3621D", Prompt = "resource0DDA42D3D20E60D261E0946B5ABBB56D1BDA50A3D5CB1A0AAEB46FB4C8A3621D", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.AssociationAttribute("BankAccount", null, null, IsForeignKey=true)]
        SolreTro.Financials.ICalculationMethod CalculationMethod {get;set;}
        
    }
}
