#pragma warning disable 108
namespace SolreTro.Entities.ViewModel{
#region PiiRedactionTypeViewModel

/// <summary>
/// PiiRedactionType ViewModel - Auto Generated
/// </summary>
[SolreTro.Annotations.Attributes.SearchCategory(CategoryName = "Entity")]
[SolreTro.Annotations.Attributes.In8UIClassDescription(ResourceName="resource5801C72DECB64B0EE8C51B2497C9B0AFE8D4224827FEE11018A6A5CC833CFCF8", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
[SolreTro.Annotations.Attributes.In8UISingularName(ResourceName="resource5801C72DECB64B0EE8C51B2497C9B0AFE8D4224827FEE11018A6A5CC833CFCF8", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
[SolreTro.Annotations.Attributes.In8UIPluralName(ResourceName="resourceC83CB409CEDADD0F50F6CD574B33D822F02E96ADD49208DA314446F44812FA11", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
[SolreTro.Annotations.Attributes.MetadataListSettings(CanAdd=false, CanUpdate=false, CanDelete=false)]
[SolreTro.Annotations.Attributes.In8UIClassCanvasObject(ShowOnCanvas=true)]
[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class PiiRedactionTypeViewModel : SolreTro.Platform.ViewModel.MetadataItemViewModel, IPiiRedactionType
{
	private string description;
    
	/// <summary>
	/// Gets or sets the Description value
	/// </summary>
	[SolreTro.Annotations.Attributes.In8UIRequired]
	[System.ComponentModel.DataAnnotations.Required]
	[SolreTro.Annotations.Attributes.In8UIStringLengthValidation(150)]
	[System.ComponentModel.DataAnnotations.StringLength(150)]
	[SolreTro.Annotations.Attributes.SpellCheck]
	[SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName="resource54106BB454237FC81D7341FD11F21E7FB803E4602AF162054968E40BC30BFE03", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName="resourceBAADDF70FB5D432B8BD948EF91D6F910124A6D138EDAE4D5F000C4610DDC8EAE", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName="resource7A8C79E143235C05C756CE754866A85955C98C06F200E102EC0C511AB9F99B3B", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName="resource88E41D8D987CA3040E4FF1FA00C72C1FA7BEDA37D5A9A9E2BECDC85B40FD252D", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
	[System.ComponentModel.DataAnnotations.Display(Name="resource54106BB454237FC81D7341FD11F21E7FB803E4602AF162054968E40BC30BFE03", ShortName="resourceBAADDF70FB5D432B8BD948EF91D6F910124A6D138EDAE4D5F000C4610DDC8EAE", Description="resource7A8C79E143235C05C756CE754866A85955C98C06F200E102EC0C511AB9F99B3B", Prompt="resource88E41D8D987CA3040E4FF1FA00C72C1FA7BEDA37D5A9A9E2BECDC85B40FD252D", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIVisible]
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.MergableProperty(true)]
	[SolreTro.Annotations.Attributes.In8UIColumnPosition(1)]
	[SolreTro.Annotations.Attributes.In8UISequence(Sequence=1, SequenceType = SolreTro.Annotations.Attributes.UISequenceType.Primary)]
	[SolreTro.Annotations.Attributes.In8UICasing(CasingType = SolreTro.Annotations.Attributes.StringCasingType.Default)]
	public override string Description
	{
		get
		{
			return this.description;
		}
		set
		{
			this.ChangeProperty(ref this.description, value, "Description");
		}
	}
	
	/// <summary>
	/// Read only Description to be used by the UI.
	/// </summary>
	[SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName="resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName="resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
	[System.ComponentModel.DataAnnotations.Display(Name="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description="resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", Prompt="resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.DependentProperty("Description")]
	[SolreTro.Annotations.Attributes.In8UIVisible]
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.MergableProperty(true)]
	[SolreTro.Annotations.Attributes.In8UICasing(CasingType = SolreTro.Annotations.Attributes.StringCasingType.Default)]
	[System.ComponentModel.ReadOnly(true)]
	public override string DisplayDescription
	{
	  get
	  {
		return this.Description;
	  }
	}
	
	/// <summary>
	/// Read only detail description to be used by the UI.
	/// </summary>
	[SolreTro.Annotations.Attributes.In8UIPropertyLabel(ResourceName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIColumnLabel(ResourceName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIPropertyDescription(ResourceName="resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIPropertyWatermark(ResourceName="resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
	[System.ComponentModel.DataAnnotations.Display(Name="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description="resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", Prompt="resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.Entities.ViewModel.Properties.Strings))]
	[SolreTro.Annotations.Attributes.In8UIVisible]
	[System.ComponentModel.Browsable(false)]
	[System.ComponentModel.MergableProperty(true)]
	[SolreTro.Annotations.Attributes.In8UICasing(CasingType = SolreTro.Annotations.Attributes.StringCasingType.Default)]
	[System.ComponentModel.ReadOnly(true)]
	public override string DetailDescription
	{
	  get
	  {
		return string.Empty;
	  }
	}
	
	public static PiiRedactionTypeViewModel CreateWithDefaults()
	{
		var viewModel = new PiiRedactionTypeViewModel();
		try
		{
			viewModel.IsLoading = true;
			viewModel.SetDefaults();
			return viewModel;
		}
		finally
		{
			viewModel.IsLoading = false;
		}
	}
	
	public override void SetDefaults()
	{
		base.SetDefaults();
	}
	
	protected override void OnPropertyChanged(string propertyName)
	{
		base.OnPropertyChanged(propertyName);
		if (propertyName == "Description")
		{
			this.RaisePropertyChanged("DisplayDescription");
		}
	}
}

#endregion PiiRedactionTypeViewModel
}
#pragma warning restore 108
