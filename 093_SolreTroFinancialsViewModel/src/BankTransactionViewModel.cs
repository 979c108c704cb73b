namespace SolreTro.Financials.ViewModel;

using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using DataTypes;
using DataTypes.Annotations;
using DataTypes.Formatters;
using DataTypes.ViewModel;
using Documents;
using Documents.ViewModel;
using Entities;
using SolreTro.Annotations.Attributes;
using Project;
using Properties;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

/// <summary>
/// The view model class for the object
/// </summary>
[In8UISupportsCustomIcon(true)]
[SearchCategory(CategoryName = "CitableItem")]
[In8UIClassDescription(ResourceType = typeof(Strings),
	ResourceName = nameof(Strings.resourceAE69C60AC8414CD46F3B53336A097CE18D478933831B7990AEB120E922AF76D8))]
[In8UISingularName(ResourceType = typeof(Strings),
	ResourceName = nameof(Strings.resourceAE69C60AC8414CD46F3B53336A097CE18D478933831B7990AEB120E922AF76D8))]
[In8UIPluralName(ResourceType = typeof(Strings),
	ResourceName = nameof(Strings.resource52CC2B5015E7D2E0BA8691B3DFADAF7D4564067A67A09732ADE5E25E49CDBF42))]
[In8UIClassCanvasObject(ShowOnCanvas = true)]
[In8UIUserCreate(CanUserCreate = true)]
[In8UIIconGlyph(ResourceKey = "BankTransactionGlyph",
	ResourceUri = "pack://application:,,,/SolreTro.Financials.ViewModel;V1.0.0;c4430964a8ffe078;component/Icons/Glyphs.xaml")]
[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class BankTransactionViewModel : CitableItemViewModel,
	ISummaryMoneyObject,
	IBankTransaction
{
	#region fields

	private string checkNumber;

	private IFuzzyDateTimeOffset citeDate;

	private IMoney amount;

	private IBankAccount bankAccount;

	private IBankStatement bankStatement;

	private IBankTransactionType bankTransactionType;

	private ICollection<ITransactionDetailItem> transactionDetailItems;

	#endregion

	#region properties

	/// <summary>
	/// Gets or sets the Check Number property value
	/// </summary>
	[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceB6400B9979EE654701BFBC5E66E6B887EF878EBA6469CBDED4D74908942E7BF4))]
	[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceB6400B9979EE654701BFBC5E66E6B887EF878EBA6469CBDED4D74908942E7BF4))]
	[In8UIPropertyDescription(ResourceType = typeof(Strings),
		ResourceName = nameof(Strings.resource37097782C6173D7A07DE566E8F2650D91570C57C237C9D8B89A79D1DD3A170A7))]
	[In8UIPropertyWatermark(ResourceType = typeof(Strings),
		ResourceName = nameof(Strings.resource93317687ADC4B0F80A52789C2A441CD25EBAFA1DA5510FD9022734C7AA80CF7C))]
	[Display(Name = nameof(Strings.resourceB6400B9979EE654701BFBC5E66E6B887EF878EBA6469CBDED4D74908942E7BF4),
		ShortName = nameof(Strings.resourceB6400B9979EE654701BFBC5E66E6B887EF878EBA6469CBDED4D74908942E7BF4),
		Description = nameof(Strings.resource37097782C6173D7A07DE566E8F2650D91570C57C237C9D8B89A79D1DD3A170A7),
		Prompt = nameof(Strings.resource93317687ADC4B0F80A52789C2A441CD25EBAFA1DA5510FD9022734C7AA80CF7C),
		GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
		ResourceType = typeof(Strings))]
	[In8UIVisible]
	[Browsable(false)]
	[In8UIColumnPosition(21)]
	[In8UISequence(Sequence = 21, SequenceType = UISequenceType.Ascending)]
	[In8UICasing(CasingType = StringCasingType.Default)]
	public virtual string CheckNumber
	{
		get => checkNumber;

		set => ChangeProperty(ref checkNumber, value);
	}

	/// <summary>
	/// Gets or sets the Cite Date property value
	/// </summary>
	[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceDC4D3F38FD0984B4249BC4F85CD01E84AFF7A192D53E5412D4D50A02E87E9D3A))]
	[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceDC4D3F38FD0984B4249BC4F85CD01E84AFF7A192D53E5412D4D50A02E87E9D3A))]
	[In8UIPropertyDescription(ResourceType = typeof(Strings),
		ResourceName = nameof(Strings.resource98442FA4249F5EB0F53C8BB1BB4BB2257421BD36EA1EB9339859B2D4682B7D99))]
	[In8UIPropertyWatermark(ResourceType = typeof(Strings),
		ResourceName = nameof(Strings.resource490E8D5651D19368C6A4E380E1323E6D72C41BC7900D187D89FC9EEE12219D95))]
	[Display(Name = nameof(Strings.resourceDC4D3F38FD0984B4249BC4F85CD01E84AFF7A192D53E5412D4D50A02E87E9D3A),
		ShortName = nameof(Strings.resourceDC4D3F38FD0984B4249BC4F85CD01E84AFF7A192D53E5412D4D50A02E87E9D3A),
		Description = nameof(Strings.resource98442FA4249F5EB0F53C8BB1BB4BB2257421BD36EA1EB9339859B2D4682B7D99),
		Prompt = nameof(Strings.resource490E8D5651D19368C6A4E380E1323E6D72C41BC7900D187D89FC9EEE12219D95),
		GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
		ResourceType = typeof(Strings))]
	[EagerLoad]
	[DependentProperty(nameof(Amount))]
	[In8UIVisible]
	[Browsable(false)]
	[In8UIColumnPosition(22)]
	[In8UISequence(Sequence = 22, SequenceType = UISequenceType.Ascending)]
	public override IFuzzyDateTimeOffset CiteDate
	{
		get => citeDate;

		set => ChangeProperty(ref citeDate, value);
	}

	/// <summary>
	/// Gets or sets the Amount property value
	/// </summary>
	[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource49E96D7CDF58069CC793555324E2226642F2F7F8BFFF4CEBE0C11A61EECEF60A))]
	[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource49E96D7CDF58069CC793555324E2226642F2F7F8BFFF4CEBE0C11A61EECEF60A))]
	[In8UIPropertyDescription(ResourceType = typeof(Strings),
		ResourceName = nameof(Strings.resource8FABF0C840821FA124FF87F7B0456FD4EE5436D21D961F1B5CEAB33FA1FB19E4))]
	[In8UIPropertyWatermark(ResourceType = typeof(Strings),
		ResourceName = nameof(Strings.resource2D700AB232464414DD3EF5390068087580D63AC914E9257D3020EC478ACF7E11))]
	[Display(Name = nameof(Strings.resource49E96D7CDF58069CC793555324E2226642F2F7F8BFFF4CEBE0C11A61EECEF60A),
		ShortName = nameof(Strings.resource49E96D7CDF58069CC793555324E2226642F2F7F8BFFF4CEBE0C11A61EECEF60A),
		Description = nameof(Strings.resource8FABF0C840821FA124FF87F7B0456FD4EE5436D21D961F1B5CEAB33FA1FB19E4),
		Prompt = nameof(Strings.resource2D700AB232464414DD3EF5390068087580D63AC914E9257D3020EC478ACF7E11),
		GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
		ResourceType = typeof(Strings))]
	[Required]
	[In8UIRequired]
	[EagerLoad]
	[In8UIVisible]
	[Browsable(false)]
	[In8UIColumnPosition(23)]
	[In8UISequence(Sequence = 23, SequenceType = UISequenceType.Ascending)]
	public IMoney Amount
	{
		get => amount;

		set => ChangeProperty(ref amount, value);
	}

	[In8UIPropertyLabel(ResourceType = typeof(Strings),
		ResourceName = nameof(Strings.resource23121DB0809BD6D3CB3BCEB9373B62FB3B584348DC459D3966A2C9E638B47A4E))]
	[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource23121DB0809BD6D3CB3BCEB9373B62FB3B584348DC459D3966A2C9E638B47A4E))]
	[In8UIPropertyDescription(ResourceType = typeof(Strings),
		ResourceName = nameof(Strings.resource23121DB0809BD6D3CB3BCEB9373B62FB3B584348DC459D3966A2C9E638B47A4E))]
	[In8UIPropertyWatermark(ResourceType = typeof(Strings),
		ResourceName = nameof(Strings.resource23121DB0809BD6D3CB3BCEB9373B62FB3B584348DC459D3966A2C9E638B47A4E))]
	[Display(Name = nameof(Strings.resource23121DB0809BD6D3CB3BCEB9373B62FB3B584348DC459D3966A2C9E638B47A4E),
		ShortName = nameof(Strings.resource23121DB0809BD6D3CB3BCEB9373B62FB3B584348DC459D3966A2C9E638B47A4E),
		Description = nameof(Strings.resource23121DB0809BD6D3CB3BCEB9373B62FB3B584348DC459D3966A2C9E638B47A4E),
		Prompt = nameof(Strings.resource23121DB0809BD6D3CB3BCEB9373B62FB3B584348DC459D3966A2C9E638B47A4E),
		GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
		ResourceType = typeof(Strings))]
	[DependentProperty(nameof(Entities.IEntity.Description))]
	[DependentProperty(nameof(BankAccount))]
	[In8UIVisible]
	[Browsable(false)]
	[In8UICasing(CasingType = StringCasingType.Default)]
	[ReadOnly(true)]
	public virtual string AccountNumberDisplayDescription
	{
		get
		{
			return BankAccount == null
				? Strings.resource652477771BDE076F27D338499C538B0ECB58D5833DE64E5C291DFBDD8AC827DD
				: $"{(string.IsNullOrEmpty(Description) ? string.Empty : BankAccount.Description + " - ")}{BankAccount.Number}";
		}
	}

	[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource6B8996FFCBAE2252A12B6328E36EABD46C9D9DC37F0F750D0AC0C96DF834EA2B))]
	[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource6B8996FFCBAE2252A12B6328E36EABD46C9D9DC37F0F750D0AC0C96DF834EA2B))]
	[In8UIPropertyDescription(ResourceType = typeof(Strings),
		ResourceName = nameof(Strings.resource6B8996FFCBAE2252A12B6328E36EABD46C9D9DC37F0F750D0AC0C96DF834EA2B))]
	[In8UIPropertyWatermark(ResourceType = typeof(Strings),
		ResourceName = nameof(Strings.resource6B8996FFCBAE2252A12B6328E36EABD46C9D9DC37F0F750D0AC0C96DF834EA2B))]
	[Display(Name = nameof(Strings.resource6B8996FFCBAE2252A12B6328E36EABD46C9D9DC37F0F750D0AC0C96DF834EA2B),
		ShortName = nameof(Strings.resource6B8996FFCBAE2252A12B6328E36EABD46C9D9DC37F0F750D0AC0C96DF834EA2B),
		Description = nameof(Strings.resource6B8996FFCBAE2252A12B6328E36EABD46C9D9DC37F0F750D0AC0C96DF834EA2B),
		Prompt = nameof(Strings.resource6B8996FFCBAE2252A12B6328E36EABD46C9D9DC37F0F750D0AC0C96DF834EA2B),
		GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
		ResourceType = typeof(Strings))]
	[In8UIVisible]
	[Browsable(false)]
	[In8UICasing(CasingType = StringCasingType.Default)]
	[ReadOnly(true)]
	public virtual string BankTransactionDescription =>
		$"{(string.IsNullOrEmpty(CheckNumber) ? string.Empty : CheckNumber + " - ")}{Amount?.StringFormat} - {CiteDate} - {AccountNumberDisplayDescription}";

	[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30))]
	[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30))]
	[In8UIPropertyDescription(ResourceType = typeof(Strings),
		ResourceName = nameof(Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30))]
	[In8UIPropertyWatermark(ResourceType = typeof(Strings),
		ResourceName = nameof(Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30))]
	[Display(Name = nameof(Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30),
		ShortName = nameof(Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30),
		Description = nameof(Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30),
		Prompt = nameof(Strings.resourceB162494DA878B8E3E6868FB6897CB9F81EFB15A2DFBF94122ABC23D7EF58AB30),
		GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
		ResourceType = typeof(Strings))]
	[In8UIVisible]
	[Browsable(false)]
	[MergableProperty(true)]
	[In8UICasing(CasingType = StringCasingType.Default)]
	[ReadOnly(true)]
	public override string DetailDescription =>
		$"{(string.IsNullOrEmpty(CheckNumber) ? string.Empty : CheckNumber + " - ")}{Amount?.StringFormat} - {CiteDate} - {AccountNumberDisplayDescription}";

	/// <summary>
	/// Gets the Calculated Amount property value
	/// </summary>
	[In8UIPropertyLabel(ResourceType = typeof(Strings),
		ResourceName = nameof(Strings.resource9A70718456CCA4554CAE531DEE24536025A0F75F936E7074640BAA5B8A5E3102))]
	[In8UIColumnLabel(ResourceType = typeof(Strings),
		ResourceName = nameof(Strings.resource9A70718456CCA4554CAE531DEE24536025A0F75F936E7074640BAA5B8A5E3102))]
	[In8UIPropertyDescription(ResourceType = typeof(Strings),
		ResourceName = nameof(Strings.resource2933C15A0D2AB9C92111DFB34EC1E7F316FF2B50A3D90504370EB876AC974B5E))]
	[In8UIPropertyWatermark(ResourceType = typeof(Strings),
		ResourceName = nameof(Strings.resourceF42DECEEC94151CC95628D408773A67571E4CBD6B98387BCF823FE1912A2B929))]
	[Display(Name = nameof(Strings.resource9A70718456CCA4554CAE531DEE24536025A0F75F936E7074640BAA5B8A5E3102),
		ShortName = nameof(Strings.resource9A70718456CCA4554CAE531DEE24536025A0F75F936E7074640BAA5B8A5E3102),
		Description = nameof(Strings.resource2933C15A0D2AB9C92111DFB34EC1E7F316FF2B50A3D90504370EB876AC974B5E),
		Prompt = nameof(Strings.resourceF42DECEEC94151CC95628D408773A67571E4CBD6B98387BCF823FE1912A2B929),
		GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
		ResourceType = typeof(Strings))]
	[In8UIVisible]
	[Browsable(false)]
	[In8UIColumnPosition(1)]
	[In8UISequence(Sequence = 1, SequenceType = UISequenceType.Ascending)]
	[ReadOnly(true)]
	public virtual decimal CalculationAmount => BankTransactionType is not { Increase: false }
		? Amount.Amount
		: -1 * Amount.Amount;

	/// <summary>
	/// Gets the Money property value
	/// </summary>
	[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource197CCB415944E2D3A16F7F1A331AC72ABE5ADE90D00D279EC4858203788BE6AD))]
	[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource197CCB415944E2D3A16F7F1A331AC72ABE5ADE90D00D279EC4858203788BE6AD))]
	[In8UIPropertyDescription(ResourceType = typeof(Strings),
		ResourceName = nameof(Strings.resource197CCB415944E2D3A16F7F1A331AC72ABE5ADE90D00D279EC4858203788BE6AD))]
	[In8UIPropertyWatermark(ResourceType = typeof(Strings),
		ResourceName = nameof(Strings.resource197CCB415944E2D3A16F7F1A331AC72ABE5ADE90D00D279EC4858203788BE6AD))]
	[Display(Name = nameof(Strings.resource197CCB415944E2D3A16F7F1A331AC72ABE5ADE90D00D279EC4858203788BE6AD),
		ShortName = nameof(Strings.resource197CCB415944E2D3A16F7F1A331AC72ABE5ADE90D00D279EC4858203788BE6AD),
		Description = nameof(Strings.resource197CCB415944E2D3A16F7F1A331AC72ABE5ADE90D00D279EC4858203788BE6AD),
		Prompt = nameof(Strings.resource197CCB415944E2D3A16F7F1A331AC72ABE5ADE90D00D279EC4858203788BE6AD),
		GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
		ResourceType = typeof(Strings))]
	[EagerLoad]
	[In8UIVisible]
	[Browsable(false)]
	[ReadOnly(true)]
	public IMoney SummaryMoney => Amount;

	/// <summary>
	/// Gets the Summary Description property value
	/// </summary>
	[In8UIPropertyLabel(ResourceType = typeof(Strings),
		ResourceName = nameof(Strings.resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01))]
	[In8UIColumnLabel(ResourceType = typeof(Strings),
		ResourceName = nameof(Strings.resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01))]
	[In8UIPropertyDescription(ResourceType = typeof(Strings),
		ResourceName = nameof(Strings.resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01))]
	[In8UIPropertyWatermark(ResourceType = typeof(Strings),
		ResourceName = nameof(Strings.resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01))]
	[Display(Name = nameof(Strings.resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01),
		ShortName = nameof(Strings.resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01),
		Description = nameof(Strings.resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01),
		Prompt = nameof(Strings.resource8B88F6570FCAFDFDFA30EB89A3C782148FD7F11FE2D81542B1277B0308839C01),
		GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
		ResourceType = typeof(Strings))]
	[DependentProperty(nameof(CheckNumber))]
	[DependentProperty(nameof(Amount))]
	[DependentProperty(nameof(CiteDate))]
	[DependentProperty(nameof(AccountNumberDisplayDescription))]
	[DependentProperty(nameof(Description))]
	[DependentProperty(nameof(BankAccount))]
	[In8UICasing(CasingType = StringCasingType.Default)]
	[ReadOnly(true)]
	public virtual string SummaryDescription =>
		$"{(string.IsNullOrEmpty(CheckNumber) ? string.Empty : CheckNumber + " - ")}{Amount?.StringFormat} - {CiteDate} - {AccountNumberDisplayDescription}";

	/// <summary>
	/// Gets or sets the Bank Account property value
	/// </summary>
	[Association("BankTransaction", null, null, IsForeignKey = true)]
	[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197))]
	[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197))]
	[In8UIPropertyDescription(ResourceType = typeof(Strings),
		ResourceName = nameof(Strings.resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197))]
	[In8UIPropertyWatermark(ResourceType = typeof(Strings),
		ResourceName = nameof(Strings.resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197))]
	[Display(Name = nameof(Strings.resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197),
		ShortName = nameof(Strings.resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197),
		Description = nameof(Strings.resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197),
		Prompt = nameof(Strings.resource320F782699760C42FDC08564884895C62F2522F02401B52F0AE4A631A5908197),
		GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
		ResourceType = typeof(Strings))]
	[Relationship(RelationshipTypeObject1 = RelationshipType.ComprisedOf,
		RelationshipTypeObject2 = RelationshipType.PartOf, RelationshipTypesLocked = true)]
	[In8UIVisible]
	[Browsable(false)]
	[LinkProperty(nameof(BankAccountLink))]
	public virtual IBankAccount BankAccount
	{
		get => bankAccount;

		set => ChangeProperty(ref bankAccount, value);
	}

	/// <summary>
	/// Gets or sets the Bank Account Link property value
	/// </summary>
	[SourceProperty(nameof(BankAccount))]
	public virtual Link BankAccountLink
	{
		get;
		set;
	}

	/// <summary>
	/// Gets or sets the Bank Statement property value
	/// </summary>
	[Association("BankTransaction", null, null, IsForeignKey = true)]
	[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceC8D6BF7A0A3F61A05667C0888034759ADD9E23065C7DC0834D99B9AFB28C8D8A))]
	[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceC8D6BF7A0A3F61A05667C0888034759ADD9E23065C7DC0834D99B9AFB28C8D8A))]
	[In8UIPropertyDescription(ResourceType = typeof(Strings),
		ResourceName = nameof(Strings.resourceC8D6BF7A0A3F61A05667C0888034759ADD9E23065C7DC0834D99B9AFB28C8D8A))]
	[In8UIPropertyWatermark(ResourceType = typeof(Strings),
		ResourceName = nameof(Strings.resourceC8D6BF7A0A3F61A05667C0888034759ADD9E23065C7DC0834D99B9AFB28C8D8A))]
	[Display(Name = nameof(Strings.resourceC8D6BF7A0A3F61A05667C0888034759ADD9E23065C7DC0834D99B9AFB28C8D8A),
		ShortName = nameof(Strings.resourceC8D6BF7A0A3F61A05667C0888034759ADD9E23065C7DC0834D99B9AFB28C8D8A),
		Description = nameof(Strings.resourceC8D6BF7A0A3F61A05667C0888034759ADD9E23065C7DC0834D99B9AFB28C8D8A),
		Prompt = nameof(Strings.resourceC8D6BF7A0A3F61A05667C0888034759ADD9E23065C7DC0834D99B9AFB28C8D8A),
		GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
		ResourceType = typeof(Strings))]
	[Relationship(RelationshipTypeObject1 = RelationshipType.ComprisedOf,
		RelationshipTypeObject2 = RelationshipType.PartOf, RelationshipTypesLocked = true)]
	[In8UIVisible]
	[Browsable(false)]
	[LinkProperty(nameof(BankStatementLink))]
	public virtual IBankStatement BankStatement
	{
		get => bankStatement;

		set => ChangeProperty(ref bankStatement, value);
	}

	/// <summary>
	/// Gets or sets the Bank Statement Link property value
	/// </summary>
	[SourceProperty(nameof(BankStatement))]
	public virtual Link BankStatementLink
	{
		get;
		set;
	}

	/// <summary>
	/// Gets or sets the Bank Transaction Type property value
	/// </summary>
	[Association("BankTransaction", null, null, IsForeignKey = true)]
	[In8UIPropertyLabel(ResourceType = typeof(Strings),
		ResourceName = nameof(Strings.resource33C89244C6B4C7A97927F54DB2D11E3FAA07F70AEEC1E666943FAEFCF186D45B))]
	[In8UIColumnLabel(ResourceType = typeof(Strings),
		ResourceName = nameof(Strings.resource33C89244C6B4C7A97927F54DB2D11E3FAA07F70AEEC1E666943FAEFCF186D45B))]
	[In8UIPropertyDescription(ResourceType = typeof(Strings),
		ResourceName = nameof(Strings.resource33C89244C6B4C7A97927F54DB2D11E3FAA07F70AEEC1E666943FAEFCF186D45B))]
	[In8UIPropertyWatermark(ResourceType = typeof(Strings),
		ResourceName = nameof(Strings.resource33C89244C6B4C7A97927F54DB2D11E3FAA07F70AEEC1E666943FAEFCF186D45B))]
	[Display(Name = nameof(Strings.resource33C89244C6B4C7A97927F54DB2D11E3FAA07F70AEEC1E666943FAEFCF186D45B),
		ShortName = nameof(Strings.resource33C89244C6B4C7A97927F54DB2D11E3FAA07F70AEEC1E666943FAEFCF186D45B),
		Description = nameof(Strings.resource33C89244C6B4C7A97927F54DB2D11E3FAA07F70AEEC1E666943FAEFCF186D45B),
		Prompt = nameof(Strings.resource33C89244C6B4C7A97927F54DB2D11E3FAA07F70AEEC1E666943FAEFCF186D45B),
		GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
		ResourceType = typeof(Strings))]
	[In8UIVisible]
	[Browsable(false)]
	[LinkProperty(nameof(BankTransactionTypeLink))]
	public virtual IBankTransactionType BankTransactionType
	{
		get => bankTransactionType;

		set => ChangeProperty(ref bankTransactionType, value);
	}

	/// <summary>
	/// Gets or sets the Bank Transaction Type Link property value
	/// </summary>
	[SourceProperty(nameof(BankTransactionType))]
	public virtual Link BankTransactionTypeLink
	{
		get;
		set;
	}

	/// <summary>
	/// Gets or sets the <see cref="ITransactionDetailItem"/>s within the <see cref="ICitableItem"/>
	/// </summary>
	[Association("TransactionDetailItem", null, null)]
	[In8UIPropertyLabel(ResourceType = typeof(Strings),
		ResourceName = nameof(Strings.resource5696D903FACBB6E1469935D4293FE88F288142BDBFB7D4E3D5DC36285FDBC5B8))]
	[In8UIColumnLabel(ResourceType = typeof(Strings),
		ResourceName = nameof(Strings.resource5696D903FACBB6E1469935D4293FE88F288142BDBFB7D4E3D5DC36285FDBC5B8))]
	[In8UIPropertyDescription(ResourceType = typeof(Strings),
		ResourceName = nameof(Strings.resource5696D903FACBB6E1469935D4293FE88F288142BDBFB7D4E3D5DC36285FDBC5B8))]
	[In8UIPropertyWatermark(ResourceType = typeof(Strings),
		ResourceName = nameof(Strings.resource5696D903FACBB6E1469935D4293FE88F288142BDBFB7D4E3D5DC36285FDBC5B8))]
	[Display(Name = nameof(Strings.resource5696D903FACBB6E1469935D4293FE88F288142BDBFB7D4E3D5DC36285FDBC5B8),
		ShortName = nameof(Strings.resource5696D903FACBB6E1469935D4293FE88F288142BDBFB7D4E3D5DC36285FDBC5B8),
		Description = nameof(Strings.resource5696D903FACBB6E1469935D4293FE88F288142BDBFB7D4E3D5DC36285FDBC5B8),
		Prompt = nameof(Strings.resource5696D903FACBB6E1469935D4293FE88F288142BDBFB7D4E3D5DC36285FDBC5B8),
		GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1),
		ResourceType = typeof(Strings))]
	[In8UIVisible]
	[Browsable(false)]
	[LinkProperty(nameof(TransactionDetailItemLinks))]
	public virtual ICollection<ITransactionDetailItem> TransactionDetailItems
	{
		get => transactionDetailItems;

		set => ChangeProperty(ref transactionDetailItems, value);
	}

	/// <summary>
	/// Gets or sets the <see cref="ITransactionDetailItem"/> Links
	/// </summary>
	[SourceProperty(nameof(TransactionDetailItems))]
	public virtual Links TransactionDetailItemLinks
	{
		get;
		set;
	}

	#endregion

	public static BankTransactionViewModel CreateWithDefaults()
	{
		var newItem = new BankTransactionViewModel
		{
			IsLoading = true
		};

		try
		{
			newItem.SetDefaults();
			return newItem;
		}
		finally
		{
			newItem.IsLoading = false;
		}
	}

	#region public methods

	public override void SetDefaults()
	{
		base.SetDefaults();

		TransactionDetailItems = new ObservableCollection<ITransactionDetailItem>();
		Amount = Money.CreateWithDefaults();

		CiteDate = FuzzyDateTimeOffset.CreateWithDefaults();
		CiteDate.DateQualifier = FuzzyDateTimeOffsetQualifier.On;
	}

	protected override void OnPropertyChanged(string propertyName)
	{
		base.OnPropertyChanged(propertyName);

		switch (propertyName)
		{
			case nameof(Amount):
				if (Amount is INotifyPropertyChanged amountNotify)
				{
					PropertyChangedEventManager.AddHandler(amountNotify, AmountPropertyChangedEventHandler, string.Empty);
				}

				RaisePropertyChanged(nameof(CiteDate));
				RaisePropertyChanged(nameof(SummaryDescription));
				break;

			case nameof(BankAccount):
				if (BankAccount is INotifyPropertyChanged bankAccountNotify)
				{
					PropertyChangedEventManager.AddHandler(bankAccountNotify,
						BankAccountDescriptionPropertyChangedEventHandler, nameof(Description));
					PropertyChangedEventManager.AddHandler(bankAccountNotify,
						BankAccountNumberPropertyChangedEventHandler, nameof(IAccount.Number));
				}

				RaisePropertyChanged(nameof(AccountNumberDisplayDescription));
				break;

			case nameof(CheckNumber):
				RaisePropertyChanged(nameof(SummaryDescription));
				break;

			case nameof(CiteDate):
				if (Amount is not null && CiteDate is not null)
				{
					this.Amount.ConversionDate = new FuzzyDateTimeOffsetFormatter(CiteDate).DateTimeOffset;
				}

				if (CiteDate is INotifyPropertyChanged citeDateNotify)
				{
					PropertyChangedEventManager.AddHandler(citeDateNotify, CiteDatePropertyChangedEventHandler,
						string.Empty);
				}

				RaisePropertyChanged(nameof(SummaryDescription));
				break;

			case nameof(Description):
				RaisePropertyChanged(nameof(AccountNumberDisplayDescription));
				break;

			case nameof(AccountNumberDisplayDescription):
				RaisePropertyChanged(nameof(SummaryDescription));
				break;
		}
	}

	protected override bool OnPropertyChanging(string propertyName)
	{
		if (base.OnPropertyChanging(propertyName))
		{
			return true;
		}

		switch (propertyName)
		{
			case nameof(Amount):
				if (Amount is INotifyPropertyChanged amountNotifyContainingEntityIdentifier)
				{
					PropertyChangedEventManager.RemoveHandler(amountNotifyContainingEntityIdentifier,
						AmountPropertyChangedEventHandler, string.Empty);
				}

				break;

			case nameof(BankAccount):
				if (BankAccount is INotifyPropertyChanged bankAccountNotifyContainingEntityIdentifier)
				{
					PropertyChangedEventManager.RemoveHandler(bankAccountNotifyContainingEntityIdentifier,
						BankAccountDescriptionPropertyChangedEventHandler, nameof(Description));
					PropertyChangedEventManager.RemoveHandler(bankAccountNotifyContainingEntityIdentifier,
						BankAccountNumberPropertyChangedEventHandler, nameof(IAccount.Number));
				}

				break;

			case nameof(CiteDate):
				if (CiteDate is INotifyPropertyChanged citeDateNotifyContainingEntityIdentifier)
				{
					PropertyChangedEventManager.RemoveHandler(citeDateNotifyContainingEntityIdentifier,
						CiteDatePropertyChangedEventHandler, string.Empty);
				}

				break;
		}

		return false;
	}

	#endregion

	#region private event handlers

	private void AmountPropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
	{
		RaisePropertyChanged(nameof(SummaryDescription));
	}

	private void BankAccountDescriptionPropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
	{
		RaisePropertyChanged(nameof(AccountNumberDisplayDescription));
	}

	private void BankAccountNumberPropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
	{
		RaisePropertyChanged(nameof(AccountNumberDisplayDescription));
	}

	private void CiteDatePropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
	{
		RaisePropertyChanged(nameof(SummaryDescription));
	}

	#endregion
}
