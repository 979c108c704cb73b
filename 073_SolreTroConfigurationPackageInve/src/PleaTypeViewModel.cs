using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
	[SearchCategory(CategoryName = "Court Activity")]
	[In8UIClassDescription(nameof(Strings.resourceAFB83011ADDAE77D5A0F1A60F6DF0D5F216E54339E5DC1F2696DF6FB57D4A6C5), typeof(Strings))]
	[In8UISingularName(nameof(Strings.resourceAFB83011ADDAE77D5A0F1A60F6DF0D5F216E54339E5DC1F2696DF6FB57D4A6C5), typeof(Strings))]
	[In8UIPluralName(nameof(Strings.resource010AC645D36CBF07B80ADF2EF32EC519B520A51A1EAD609D07DC90A97A8768B7), typeof(Strings))]
	[In8UIClassCanvasObject(ShowOnCanvas = true)]
	[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class PleaTypeViewModel : ViewModelBase
	{
		private string description;
		[In8UIRequired]
		[Required]
		[In8UIStringLengthValidation(250)]
		[StringLength( 250 )]
		[SpellCheck]
		[In8UIPropertyLabel(nameof(Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), typeof(Strings))]
		[In8UIColumnLabel(nameof(Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), typeof(Strings))]
		[In8UIPropertyDescription(nameof(Strings.resource06DF48E43CF6FBCE1B35537BC0BAD0F2DD1F2E1093A4C27C2171637E95BA93C1), typeof(Strings))]
      [In8UIPropertyWatermark(nameof(Strings.resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120), typeof(Strings))]      [Display(Name="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ShortName="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description="resource06DF48E43CF6FBCE1B35537BC0BAD0F2DD1F2E1093A4C27C2171637E95BA93C1", Prompt="resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[MergableProperty(true)]
		[In8UIColumnPosition(1)]
		[In8UISequence(SequenceType = UISequenceType.ObjectName, Sequence = 1)]
		[In8UICasing(CasingType = StringCasingType.Title)]
		public virtual string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				this.ChangeProperty(ref description, value);
			}
		}
		[In8UIPropertyLabel(nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), typeof(Strings))]
		[In8UIColumnLabel(nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), typeof(Strings))]
		[In8UIPropertyDescription(nameof(Strings.resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E), typeof(Strings))]
      [In8UIPropertyWatermark(nameof(Strings.resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0), typeof(Strings))]      [Display(Name="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description="resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", Prompt="resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
		[DependentProperty("Description")]
		[In8UIVisible]
		[Browsable(false)]
		[MergableProperty(true)]
		[In8UICasing(CasingType = StringCasingType.Title)]
		[ReadOnly(true)]
		public override string DisplayDescription
		{
			get
			{
				return this.Description;
			}
		}
		[In8UIPropertyLabel(nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), typeof(Strings))]
		[In8UIColumnLabel(nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), typeof(Strings))]
		[In8UIPropertyDescription(nameof(Strings.resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132), typeof(Strings))]
      [In8UIPropertyWatermark(nameof(Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27), typeof(Strings))]      [Display(Name="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description="resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", Prompt="resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[MergableProperty(true)]
		[In8UICasing(CasingType = StringCasingType.Title)]
		[ReadOnly(true)]
		public override string DetailDescription
		{
			get
			{
				return string.Empty;
			}
		}
		
		public static PleaTypeViewModel CreateWithDefaults()
		{
			var vm = new PleaTypeViewModel();
			try
			{
				vm.IsLoading = true;
				vm.SetDefaults();
				return vm;
			}
			finally
			{
				vm.IsLoading = false;
			}
		}
		
		
		public override void SetDefaults()
		{
			base.SetDefaults();
			
			
		}
		
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			switch(propertyName)
			{
			   		case "Description":
												RaisePropertyChanged(nameof( this.DisplayDescription ));
				break;
			}
		}
	}
}
