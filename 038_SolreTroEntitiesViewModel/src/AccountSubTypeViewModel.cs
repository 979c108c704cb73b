#pragma warning disable 1591
#nullable enable
namespace SolreTro.Entities.ViewModel;

using System.CodeDom.Compiler;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using System.ComponentModel.DataAnnotations;

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
[In8UISupportsCustomIcon(true)]
[SearchCategory(CategoryName = "Entity Qualifier")]
[In8UIClassDescription(ResourceName = "resource69FD8D4C0C01F86BB5F3D2D57DB871DDDA18A34D78C02F6D3F8FF7BC8AECF09D", ResourceType = typeof(Properties.Strings))]
[In8UISingularName(ResourceName = "resource69FD8D4C0C01F86BB5F3D2D57DB871DDDA18A34D78C02F6D3F8FF7BC8AECF09D", ResourceType = typeof(Properties.Strings))]
[In8UIPluralName(ResourceName = "resource1744161C89DA6E10860D6DD262B92D36506B19BEF2BE78F7E2DD9AC4BEE72F35", ResourceType = typeof(Properties.Strings))]
[In8UIClassCanvasObject(ShowOnCanvas = true)]
[MetadataListSettings(CanAdd = false, CanUpdate = false, CanDelete = false)]
public class AccountSubTypeViewModel : SolreTro.Platform.ViewModel.MetadataItemViewModel, IAccountSubType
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
	/// Create a new instance with the default values loaded.
	/// </summary>
	/// <returns>Returns a new instance of the <see cref="AccountSubTypeViewModel"/> with the defaults already loaded.</returns>
	public static AccountSubTypeViewModel CreateWithDefaults()
	{
		AccountSubTypeViewModel instance = new AccountSubTypeViewModel();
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
	}

	protected override void OnPropertyChanged(string propertyName)
	{
		base.OnPropertyChanged(propertyName);
		if (propertyName == nameof(Description))
			this.RaisePropertyChanged(nameof(this.DisplayDescription));
	}
}
#pragma warning restore 1591
