#pragma warning disable 1591

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
	using System.Collections;
	using System.Collections.Generic;
	using System.Security;
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
	using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
	using System.CodeDom.Compiler;
	using SolreTro.Annotations.Attributes;
	using SolreTro.DataTypes;
	using SolreTro.DataTypes.ViewModel;
	using SolreTro.Platform;
	using SolreTro.Platform.ViewModel;
	using System.IO;
	using SolreTro.ConfigurationPackage.Investigation;
    [In8UIClassDescription(ResourceName = "resource7CF64E0714E90E29ADC10EBE98B2C574C86D0136BB3D51A1F0369DA8CD29BB36", ResourceType = typeof(Properties.Strings))]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	[In8UISingularName(ResourceName = "resource7CF64E0714E90E29ADC10EBE98B2C574C86D0136BB3D51A1F0369DA8CD29BB36", ResourceType = typeof(Properties.Strings))]
    [In8UIPluralName(ResourceName = "resource501EC8B073D6E593EC91A2B95823FC288F07EAB21583C4C32694953E7E15B21E", ResourceType = typeof(Properties.Strings))]
	[SolreTro.Annotations.Attributes.MetadataListSettings(CanAdd = false, CanUpdate = false, CanDelete = false)]
	[SearchCategory(CategoryName = "Entity Qualifier")]
	[SolreTro.Annotations.Attributes.In8UIClassCanvasObject(ShowOnCanvas = true)]
	public class EntityRoleTypeViewModel : SolreTro.Platform.ViewModel.MetadataItemViewModel, SolreTro.ConfigurationPackage.Investigation.IEntityRoleType
	{

		private string description;
		[In8UIRequired]
		[Required]
        [SolreTro.Annotations.Attributes.In8UIVisible]
		[Browsable(false)]
		[MergableProperty(true)]
		[In8UIPropertyLabel(ResourceName = "resource7CF64E0714E90E29ADC10EBE98B2C574C86D0136BB3D51A1F0369DA8CD29BB36", ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource7CF64E0714E90E29ADC10EBE98B2C574C86D0136BB3D51A1F0369DA8CD29BB36", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceB4BB292D7A3C3AC8D974B2AC95263E98F6D6955F789115AEAE154A24DFAB8424", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource648B98DD99FEB1C8429DFFC8561FA703A30449B11E6FCA99580832FF81B31155", ResourceType = typeof(Properties.Strings))]
		[In8UIColumnPosition(1)]
		[Display(Name = "resource7CF64E0714E90E29ADC10EBE98B2C574C86D0136BB3D51A1F0369DA8CD29BB36", ShortName = "resource7CF64E0714E90E29ADC10EBE98B2C574C86D0136BB3D51A1F0369DA8CD29BB36", Description = "resourceB4BB292D7A3C3AC8D974B2AC95263E98F6D6955F789115AEAE154A24DFAB8424", Prompt = "resource648B98DD99FEB1C8429DFFC8561FA703A30449B11E6FCA99580832FF81B31155", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
		[In8UIStringLengthValidation(250)]
		[StringLength(250)]
		[In8UISequence(SequenceType = UISequenceType.Create, Sequence = 1)]
		[In8UICasing(CasingType = StringCasingType.Same)]
		[SpellCheck]
		public override string Description
		{
			get
			{
				return this.description;
			}
			set
			{
				this.ChangeProperty(ref this.description, value);
			}
		}
		private bool autoApplyIdentifierDescriptions;
		[In8UIRequired]
		[Required]
        [SolreTro.Annotations.Attributes.In8UIVisible]
		[Browsable(false)]
		[In8UIPropertyLabel(ResourceName = "resource9595C25E121707B7E0DB140ECB85F6B4C379CF348DFB4971A598392A4A8ABF86", ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource9595C25E121707B7E0DB140ECB85F6B4C379CF348DFB4971A598392A4A8ABF86", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource89A800D647FC0EAB3B03C9AEF44F8FA430ABA46DC7FB3AD2FD1688142C68C632", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource1889FF41F04EADB029F8560A8D437B83BB481C9F6A6B364B879BE956F0667929", ResourceType = typeof(Properties.Strings))]
		[In8UIColumnPosition(2)]
		[Display(Name = "resource9595C25E121707B7E0DB140ECB85F6B4C379CF348DFB4971A598392A4A8ABF86", ShortName = "resource9595C25E121707B7E0DB140ECB85F6B4C379CF348DFB4971A598392A4A8ABF86", Description = "resource89A800D647FC0EAB3B03C9AEF44F8FA430ABA46DC7FB3AD2FD1688142C68C632", Prompt = "resource1889FF41F04EADB029F8560A8D437B83BB481C9F6A6B364B879BE956F0667929", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
		[In8UISequence(SequenceType = UISequenceType.ListDetailDetail, Sequence = 2)]
		public virtual bool AutoApplyIdentifierDescriptions
		{
			get
			{
				return this.autoApplyIdentifierDescriptions;
			}
			set
			{
				this.ChangeProperty(ref this.autoApplyIdentifierDescriptions, value);
			}
		}
		[In8UIPropertyLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource162667A8AB03D573F8AB7A36CAD8E13A62EE22AF4FC388643D9381439FC31DD8", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(Properties.Strings))]
		[In8UICasing(CasingType = StringCasingType.Same)]
		[DependentProperty("Description")]
		[Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resource162667A8AB03D573F8AB7A36CAD8E13A62EE22AF4FC388643D9381439FC31DD8", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [ReadOnly(true)]
		[SolreTro.Annotations.Attributes.In8UIVisible]
		[Browsable(false)]
		[MergableProperty(true)]
		public override string DisplayDescription
		{
			get
			{
				return Description;
			}
		}
		[In8UIPropertyLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(Properties.Strings))]
		[In8UICasing(CasingType = StringCasingType.Same)]
		[Display(Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = "resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
        [ReadOnly(true)]
		[SolreTro.Annotations.Attributes.In8UIVisible]
		[Browsable(false)]
		[MergableProperty(true)]
		public override string DetailDescription
		{
			get
			{
				return string.Empty;
			}
		}
		private System.Collections.Generic.ICollection<EntityRoleIdentifierDefaultViewModel> entityRoleIdentifierDefaults;
		[Association("EntityRoleIdentifierDefault")]
		[LinkProperty("EntityRoleIdentifierDefaultLinks")]
		[In8UIPropertyLabel(ResourceName = "resourceF7826043957B3CA435741F1FA416A8FAC79AE910FA58FB7FB65AAF6BF8CDECC1", ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resourceF7826043957B3CA435741F1FA416A8FAC79AE910FA58FB7FB65AAF6BF8CDECC1", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resourceF7826043957B3CA435741F1FA416A8FAC79AE910FA58FB7FB65AAF6BF8CDECC1", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resourceF7826043957B3CA435741F1FA416A8FAC79AE910FA58FB7FB65AAF6BF8CDECC1", ResourceType = typeof(Properties.Strings))]
		[Display(Name = "resourceF7826043957B3CA435741F1FA416A8FAC79AE910FA58FB7FB65AAF6BF8CDECC1", ShortName = "resourceF7826043957B3CA435741F1FA416A8FAC79AE910FA58FB7FB65AAF6BF8CDECC1", Description = "resourceF7826043957B3CA435741F1FA416A8FAC79AE910FA58FB7FB65AAF6BF8CDECC1", Prompt = "resourceF7826043957B3CA435741F1FA416A8FAC79AE910FA58FB7FB65AAF6BF8CDECC1", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIVisible]
		[Browsable(false)]
		public virtual System.Collections.Generic.ICollection<EntityRoleIdentifierDefaultViewModel> EntityRoleIdentifierDefaults
		{
			get
			{
				return this.entityRoleIdentifierDefaults;
			}
			set
			{
				this.ChangeProperty(ref this.entityRoleIdentifierDefaults, value);
			}
		}
		[Annotations.Attributes.SourceProperty("EntityRoleIdentifierDefaults")]
		public virtual Links EntityRoleIdentifierDefaultLinks {get; set;}
		private System.Collections.Generic.ICollection<IEntity> entities;
		[Association("Entity")]
		[LinkProperty("EntityLinks")]
		[In8UIPropertyLabel(ResourceName = "resource7FDB3CCEC0E0D23662EB4C22EB63A64C5873E7C383EFDE354432152EED55C9CE", ResourceType = typeof(Properties.Strings))]
		[In8UIColumnLabel(ResourceName = "resource7FDB3CCEC0E0D23662EB4C22EB63A64C5873E7C383EFDE354432152EED55C9CE", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyDescription(ResourceName = "resource7FDB3CCEC0E0D23662EB4C22EB63A64C5873E7C383EFDE354432152EED55C9CE", ResourceType = typeof(Properties.Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource4B573E12A7FD713D04FE5C2242511CAAB4D4D9F78A0FC5635419BD93EB0D530C", ResourceType = typeof(Properties.Strings))]
		[Display(Name = "resource7FDB3CCEC0E0D23662EB4C22EB63A64C5873E7C383EFDE354432152EED55C9CE", ShortName = "resource7FDB3CCEC0E0D23662EB4C22EB63A64C5873E7C383EFDE354432152EED55C9CE", Description = "resource7FDB3CCEC0E0D23662EB4C22EB63A64C5873E7C383EFDE354432152EED55C9CE", Prompt = "resource4B573E12A7FD713D04FE5C2242511CAAB4D4D9F78A0FC5635419BD93EB0D530C", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
		[SolreTro.Annotations.Attributes.In8UIVisible]
		[Browsable(false)]
		public virtual System.Collections.Generic.ICollection<IEntity> Entities
		{
			get
			{
				return this.entities;
			}
			set
			{
				this.ChangeProperty(ref this.entities, value);
			}
		}
		[Annotations.Attributes.SourceProperty("Entities")]
		public virtual Links EntityLinks {get; set;}
		public static EntityRoleTypeViewModel CreateWithDefaults() 
		{
			var item = new EntityRoleTypeViewModel();
			try
			{
				item.IsLoading = true;
				item.SetDefaults();
				return item;
			}
			finally
			{
				item.IsLoading = false;
			}
		}

		public override void SetDefaults()
		{
			base.SetDefaults();
			EntityRoleIdentifierDefaults = new System.Collections.ObjectModel.ObservableCollection<EntityRoleIdentifierDefaultViewModel>();
			this.Entities = new System.Collections.ObjectModel.ObservableCollection<IEntity>();
			AutoApplyIdentifierDescriptions = false;
		}

		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			if (propertyName == "Description")
			{
				base.RaisePropertyChanged("DisplayDescription");
			}
		}

		
	}
}

#pragma warning restore 1591
