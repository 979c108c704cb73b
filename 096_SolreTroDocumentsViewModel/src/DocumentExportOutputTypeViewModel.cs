using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Documents.ViewModel;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace SolreTro.Documents.ViewModel
{
	[SearchCategory(CategoryName = "Export")]
	[In8UIClassDescription(ResourceName = nameof(Properties.Strings.resource1FC5C2FA9A40A6145745B4B5C2740A72BBF4E67FC81FB72D6BEEEA8E3948DD26), ResourceType = typeof(Properties.Strings))]
	[In8UISingularName(ResourceName = nameof(Properties.Strings.resource1FC5C2FA9A40A6145745B4B5C2740A72BBF4E67FC81FB72D6BEEEA8E3948DD26), ResourceType = typeof(Properties.Strings))]
	[In8UIPluralName(ResourceName = nameof(Properties.Strings.resourceE87A774617F19C9CFBF65EF9733DF4DB7160AFE544EDC52F688E617E99522E6D), ResourceType = typeof(Properties.Strings))]
	[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	[MetadataListSettings(CanAdd = false, CanUpdate = false, CanDelete = false)]
	public class DocumentExportOutputTypeViewModel:
			ViewModelBase,
			IDocumentExportOutputType
	{
		#region Direct Properties

		#region ProgrammaticId Property
		private string programmaticId;
		[In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource02FB3E9C2CBA3C5670E4AFEE0FE21A091D95C809E125B003355213F638E4003D), ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource02FB3E9C2CBA3C5670E4AFEE0FE21A091D95C809E125B003355213F638E4003D), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource02FB3E9C2CBA3C5670E4AFEE0FE21A091D95C809E125B003355213F638E4003D), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource02FB3E9C2CBA3C5670E4AFEE0FE21A091D95C809E125B003355213F638E4003D), ResourceType = typeof(Properties.Strings))]
		[Display(Name = nameof(Properties.Strings.resource02FB3E9C2CBA3C5670E4AFEE0FE21A091D95C809E125B003355213F638E4003D), ShortName = nameof(Properties.Strings.resource02FB3E9C2CBA3C5670E4AFEE0FE21A091D95C809E125B003355213F638E4003D), Description = nameof(Properties.Strings.resource02FB3E9C2CBA3C5670E4AFEE0FE21A091D95C809E125B003355213F638E4003D), Prompt = nameof(Properties.Strings.resource02FB3E9C2CBA3C5670E4AFEE0FE21A091D95C809E125B003355213F638E4003D), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[In8UICasing(CasingType = StringCasingType.Default)]
		public virtual string ProgrammaticId
		{
			get
			{
				return programmaticId;
			}

			set
			{
				this.ChangeProperty(ref programmaticId, value);
			}
		}
		#endregion

		#region Description Property
		private string description;
		[In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), ResourceType = typeof(Properties.Strings))]
		[Display(Name = nameof(Properties.Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), ShortName = nameof(Properties.Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), Description = nameof(Properties.Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), Prompt = nameof(Properties.Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[In8UICasing(CasingType = StringCasingType.Default)]
		public virtual string Description
		{
			get
			{
				return description;
			}

			set
			{
				this.ChangeProperty(ref description, value);
			}
		}
		#endregion
		#endregion

		#region Derived Properties

		#region DisplayDescription Derivation
		[In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0), ResourceType = typeof(Properties.Strings))]
		[Display(Name = nameof(Properties.Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ShortName = nameof(Properties.Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), Description = nameof(Properties.Strings.resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E), Prompt = nameof(Properties.Strings.resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[MergableProperty(true)]
		[In8UICasing(CasingType = StringCasingType.Default)]
		[DependentProperty(nameof(Description))]
		[ReadOnly(true)]
		public override string DisplayDescription
		{
			get
			{
				return this.Description;
			}
		}
		#endregion

		#region DetailDescription Derivation
		[In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27), ResourceType = typeof(Properties.Strings))]
		[Display(Name = nameof(Properties.Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ShortName = nameof(Properties.Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), Description = nameof(Properties.Strings.resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132), Prompt = nameof(Properties.Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[MergableProperty(true)]
		[In8UICasing(CasingType = StringCasingType.Default)]
		[ReadOnly(true)]
		public override string DetailDescription
		{
			get
			{
				return string.Empty;
			}
		}
		#endregion
		#endregion

		#region 1-* Role DocumentExportHeaders
		private ICollection<IDocumentExportHeader> documentExportHeaders;
		[In8UIPropertyLabel(ResourceName = nameof(Properties.Strings.resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7), ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Properties.Strings.resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Properties.Strings.resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7), ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Properties.Strings.resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7), ResourceType = typeof(Properties.Strings))]
		[Display(Name = nameof(Properties.Strings.resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7), ShortName = nameof(Properties.Strings.resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7), Description = nameof(Properties.Strings.resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7), Prompt = nameof(Properties.Strings.resourceE19B865ED6B3DF904D29AAF6BE465FE604D035424561AB5BF39609B2165FDAE7), GroupName = nameof(Properties.Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Properties.Strings))]
		[In8UIVisible]
		[Browsable(false)]
		[LinkProperty(nameof(DocumentExportHeaderLinks))]
		[SolreTro.Annotations.Attributes.Association("DocumentExportHeader", null, null)]
		public virtual ICollection<IDocumentExportHeader> DocumentExportHeaders
		{
			get
			{
				return this.documentExportHeaders;
			}

			set
			{
				this.ChangeProperty(ref this.documentExportHeaders, value);
			}
		}

		[SourceProperty(nameof(DocumentExportHeaders))]
		public virtual Links DocumentExportHeaderLinks{get;set;}
		#endregion
				
		/// <summary>
		/// Factory method for instantiating a new DocumentExportOutputTypeViewModel with defaults set
		/// </summary>
		/// <returns>A new instance of DocumentExportOutputTypeViewModel</returns>
		public static DocumentExportOutputTypeViewModel CreateWithDefaults()
		{
			var newObject = new DocumentExportOutputTypeViewModel();
			try
			{
				newObject.IsLoading = true;
				newObject.SetDefaults();
				return newObject;
			}
			finally
			{
				newObject.IsLoading = false;
			}
		}
		/// <summary>
		/// Method for setting model defaults on the public API level without setting the IsLoading flag.
		/// Initializes any collections and sets Default values.
		/// </summary>
		public override void SetDefaults()
		{
			base.SetDefaults();
			
			//Collections must always be instantiated
			this.DocumentExportHeaders = new ObservableCollection<IDocumentExportHeader>();
		}
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			switch (propertyName)
			{
				case nameof(Description):
					this.RaisePropertyChanged(nameof(this.DisplayDescription));
					break;
			}
		}
	}
}
