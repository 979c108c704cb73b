#pragma warning disable 1591
#nullable enable
namespace SolreTro.Entities.ViewModel;

using System.CodeDom.Compiler;
using System.Collections.Generic;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using System.ComponentModel.DataAnnotations;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
[SearchCategory(CategoryName = "Entity Qualifier")]
[In8UIClassDescription(ResourceName = "resourceDCE81C5BF1AAFE275F2559EC37E6075DE8A18553593A2B6330A1BD0CFBE9F915", ResourceType = typeof(Properties.Strings))]
[In8UISingularName(ResourceName = "resourceDCE81C5BF1AAFE275F2559EC37E6075DE8A18553593A2B6330A1BD0CFBE9F915", ResourceType = typeof(Properties.Strings))]
[In8UIPluralName(ResourceName = "resource9422F469A5BA2CAEAEC06C14B1498143B44CF3DAE36F05D98A9B612EA979C927", ResourceType = typeof(Properties.Strings))]
[In8UIClassCanvasObject(ShowOnCanvas = true)]
[MetadataListSettings(CanAdd = false, CanUpdate = false, CanDelete = false)]
public class AccountTypeViewModel : SolreTro.Platform.ViewModel.MetadataItemViewModel, IAccountType
{
	/// <summary>
	/// Gets the description to display for the metadata item.
	/// </summary>
	[DependentProperty(nameof(Description))]
	[In8UIPropertyDescription(ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", ResourceType = typeof(Properties.Strings))]
	[In8UIVisible]
	[In8UIPropertyLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Properties.Strings))]
	[In8UIColumnLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Properties.Strings))]
	[Display(Name = nameof(Properties.Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ShortName = nameof(Properties.Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), Description = nameof(Properties.Strings.resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E), Prompt = nameof(Properties.Strings.resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
	[In8UIPropertyWatermark(ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(Properties.Strings))]
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.MergableProperty(true)]
	[In8UICasing(CasingType = StringCasingType.None)]
	[System.ComponentModel.ReadOnly(true)]
	public override string? DisplayDescription => this.Description;

	/// <summary>
	/// Gets the detail description to display for the metadata item.
	/// </summary>
	[In8UIPropertyDescription(ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", ResourceType = typeof(Properties.Strings))]
	[In8UIVisible]
	[In8UIPropertyLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Properties.Strings))]
	[In8UIColumnLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Properties.Strings))]
	[Display(Name = nameof(Properties.Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ShortName = nameof(Properties.Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), Description = nameof(Properties.Strings.resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132), Prompt = nameof(Properties.Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
	[In8UIPropertyWatermark(ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(Properties.Strings))]
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.MergableProperty(true)]
	[In8UICasing(CasingType = StringCasingType.None)]
	[System.ComponentModel.ReadOnly(true)]
	public override string? DetailDescription => string.Empty;

	/// <summary>
	/// Gets the collection of <see cref="IAccount"/> children objects.
	/// </summary>
	[Association("Account", null, null)]
	[In8UIPropertyDescription(ResourceName = "resourceDA13A5E89FFDE3555F70F8839323B6348C69017489DF07BAE532202A49DB7030", ResourceType = typeof(Properties.Strings))]
	[LinkProperty(nameof(AccountLinks))]
	[In8UIVisible]
	[In8UIPropertyLabel(ResourceName = "resourceDA13A5E89FFDE3555F70F8839323B6348C69017489DF07BAE532202A49DB7030", ResourceType = typeof(Properties.Strings))]
	[In8UIColumnLabel(ResourceName = "resourceDA13A5E89FFDE3555F70F8839323B6348C69017489DF07BAE532202A49DB7030", ResourceType = typeof(Properties.Strings))]
	[Display(Name = nameof(Properties.Strings.resourceDA13A5E89FFDE3555F70F8839323B6348C69017489DF07BAE532202A49DB7030), ShortName = nameof(Properties.Strings.resourceDA13A5E89FFDE3555F70F8839323B6348C69017489DF07BAE532202A49DB7030), Description = nameof(Properties.Strings.resourceDA13A5E89FFDE3555F70F8839323B6348C69017489DF07BAE532202A49DB7030), Prompt = nameof(Properties.Strings.resourceDA13A5E89FFDE3555F70F8839323B6348C69017489DF07BAE532202A49DB7030), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
	[In8UIPropertyWatermark(ResourceName = "resourceDA13A5E89FFDE3555F70F8839323B6348C69017489DF07BAE532202A49DB7030", ResourceType = typeof(Properties.Strings))]
	[System.ComponentModel.Browsable(false)]
	public virtual ICollection<IAccount>? Accounts
	{
		get { return this.accounts; }
		set { this.ChangeProperty(ref this.accounts, value, nameof(this.Accounts)); }
	}
	private ICollection<IAccount>? accounts;

	[SourceProperty(nameof(Accounts))]
	public virtual Links? AccountLinks { get; set; }

	/// <summary>
	/// Create a new instance with the default values loaded.
	/// </summary>
	/// <returns>Returns a new instance of the <see cref="AccountTypeViewModel"/> with the defaults already loaded.</returns>
	public static AccountTypeViewModel CreateWithDefaults()
	{
		AccountTypeViewModel instance = new AccountTypeViewModel();
		try
		{
			instance.IsLoading = true;
			instance.SetDefaults();
			return instance;
		}
		finally
		{
			instance.IsLoading = false;
		}
	}

	/// <summary>
	/// Used to set the default values for the object.
	/// </summary>
	public override void SetDefaults()
	{
		base.SetDefaults();
		this.Accounts = new System.Collections.ObjectModel.ObservableCollection<IAccount>();
	}

	protected override void OnPropertyChanged(string propertyName)
	{
		base.OnPropertyChanged(propertyName);
		if (propertyName == nameof(Description))
			this.RaisePropertyChanged(nameof(this.DisplayDescription));
	}
}
#pragma warning restore 1591
