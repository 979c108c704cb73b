using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using System.Resources;
using System.Xml.Serialization;
using SolreTro.Annotations.Attributes;
using SolreTro.Collections;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Annotations;
using SolreTro.Entities.ViewModel.Properties;
using SolreTro.Globalization;
using SolreTro.Platform;
using SolreTro.Project;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.Entities.ViewModel
{
	[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	[In8UISupportsCustomIcon(true)]
	[SearchCategory(CategoryName = "Entity")]
	[In8UIClassDescription(ResourceName = nameof(Strings.resource13DBC8108479979A878607B65223AAB31B7898426E82FE1DED91CBB1EE0BB7EC), ResourceType = typeof(Strings))]
	[In8UISingularName(ResourceName = nameof(Strings.resource13DBC8108479979A878607B65223AAB31B7898426E82FE1DED91CBB1EE0BB7EC), ResourceType = typeof(Strings))]
	[In8UIPluralName(ResourceName = nameof(Strings.resource347D96C8E5EE5A168FFA80D90219A35F825337739C021F570BF83B2296A73964), ResourceType = typeof(Strings))]
	[In8UIClassCanvasObject(ShowOnCanvas = true)]
	[In8UIUserCreate(CanUserCreate = true)]
	[In8UIIconGlyph(ResourceKey = "VirtualCurrencyAddressGlyph", ResourceUri = "pack://application:,,,/SolreTro.Entities.ViewModel;V1.0.0;c4430964a8ffe078;component/Icons/Glyphs.xaml")]
	public class VirtualCurrencyAddressViewModel: EntityViewModel, IVirtualCurrencyAddress
	{

		#region Fields

		private string description;

		private string blockchain;

		private string virtualCurrencyName;

		private ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> entities;

		private ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> relatedEntities;

		private ICollection<IActionItem> actionItems;

		private ICollection<IEntityIdentifier> entityIdentifiers;

		#endregion

		#region Properties

		[In8UIRequired]
		[Required]
		[In8UIStringLengthValidation(250)]
		[System.ComponentModel.DataAnnotations.StringLength(250)]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resource13DBC8108479979A878607B65223AAB31B7898426E82FE1DED91CBB1EE0BB7EC), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resource84CFE11756C49FEC37659B7D974BE1935E73C4799BBED256D9E9BF10A4A5E063), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceF2BB70FD8E92B9C233B21F803CC41D3427668D9CDD29A47BC8A26F8645CEDA76), ResourceType = typeof(Strings))]
		[System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resource13DBC8108479979A878607B65223AAB31B7898426E82FE1DED91CBB1EE0BB7EC), ShortName = nameof(Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), Description = nameof(Strings.resource84CFE11756C49FEC37659B7D974BE1935E73C4799BBED256D9E9BF10A4A5E063), Prompt = nameof(Strings.resourceF2BB70FD8E92B9C233B21F803CC41D3427668D9CDD29A47BC8A26F8645CEDA76), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[System.ComponentModel.Browsable(false)]
		[MergableProperty(true)]
		[In8UIColumnPosition(1)]
		[In8UISequence(SequenceType = UISequenceType.Primary, Sequence = 1)]
        [In8UICasing(CasingType = StringCasingType.Uppercase)]
        public override string Description
		{
			get { return this.description; }
			set
			{
				ChangeProperty(ref this.description, value, "Description");
			}
		}

		[In8UIRequired]
		[Required]
		[In8UIStringLengthValidation(250)]
		[System.ComponentModel.DataAnnotations.StringLength(250)]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resource625DA44E4EAF58D61CF048D168AA6F5E492DEA166D8BB54EC06C30DE07DB57E1), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resource625DA44E4EAF58D61CF048D168AA6F5E492DEA166D8BB54EC06C30DE07DB57E1), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resource8482993A68A9086091643EF00AC393760AF7BB075E7761F7F6659DF99D5671CF), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resource4C5712B8D6B87D0186545382816181E9DC3F4DC1E2B0445B5F5FE0190B999F30), ResourceType = typeof(Strings))]
		[System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resource625DA44E4EAF58D61CF048D168AA6F5E492DEA166D8BB54EC06C30DE07DB57E1), ShortName = nameof(Strings.resource625DA44E4EAF58D61CF048D168AA6F5E492DEA166D8BB54EC06C30DE07DB57E1), Description = nameof(Strings.resource8482993A68A9086091643EF00AC393760AF7BB075E7761F7F6659DF99D5671CF), Prompt = nameof(Strings.resource4C5712B8D6B87D0186545382816181E9DC3F4DC1E2B0445B5F5FE0190B999F30), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[System.ComponentModel.Browsable(false)]
		[MergableProperty(true)]
		[In8UIColumnPosition(2)]
		[In8UISequence(SequenceType = UISequenceType.Primary, Sequence = 2)]
        [In8UICasing(CasingType = StringCasingType.Uppercase)]
        public virtual string Blockchain
		{
			get { return this.blockchain; }
			set
			{
				ChangeProperty(ref this.blockchain, value, "Blockchain");
			}
		}

		[In8UIRequired]
		[Required]
		[In8UIStringLengthValidation(250)]
		[System.ComponentModel.DataAnnotations.StringLength(250)]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resource6246E7FCC64E09CBC95C216EAB0080AB29BA90316F6A803CC4E10C7125FB77B7), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resource5F5CFAF4D3FD9C352B3C229F445E1E269B04D7B0B8AF00405CB1ADAC27552A36), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceB1EFFFDB3D7D7E3EE8DA1395A65FD9FEFC05CA3DE0D30509525BF2330B910558), ResourceType = typeof(Strings))]
		[System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resource6246E7FCC64E09CBC95C216EAB0080AB29BA90316F6A803CC4E10C7125FB77B7), ShortName = nameof(Strings.resourceDCD1D5223F73B3A965C07E3FF5DBEE3EEDCFEDB806686A05B9B3868A2C3D6D50), Description = nameof(Strings.resource5F5CFAF4D3FD9C352B3C229F445E1E269B04D7B0B8AF00405CB1ADAC27552A36), Prompt = nameof(Strings.resourceB1EFFFDB3D7D7E3EE8DA1395A65FD9FEFC05CA3DE0D30509525BF2330B910558), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[System.ComponentModel.Browsable(false)]
		[MergableProperty(true)]
		[In8UIColumnPosition(3)]
		[In8UISequence(SequenceType = UISequenceType.Primary, Sequence = 3)]
        [In8UICasing(CasingType = StringCasingType.Uppercase)]
        public virtual string VirtualCurrencyName
		{
			get { return this.virtualCurrencyName; }
			set
			{
				ChangeProperty(ref this.virtualCurrencyName, value, "VirtualCurrencyName");
			}
		}

		
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resource5B7D40E0594FF4D2A1FFE567C4EE99A979DD0570150C5833F51A7BBF9B2D7611), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resource2AF68C0D696A07E2B4CAB8AA858CC79E770FDA9F0E288F78A7CA1D86F21EAF9D), ResourceType = typeof(Strings))]
		[System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1), ShortName = nameof(Strings.resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1), Description = nameof(Strings.resource5B7D40E0594FF4D2A1FFE567C4EE99A979DD0570150C5833F51A7BBF9B2D7611), Prompt = nameof(Strings.resource2AF68C0D696A07E2B4CAB8AA858CC79E770FDA9F0E288F78A7CA1D86F21EAF9D), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8DoNotPersist]
		[In8UIVisible]
		[System.ComponentModel.Browsable(false)]
		[MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.Uppercase)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[ReadOnly(true)]
		public override string EntityTypeDescription
		{
			get
			{
				return Strings.resource13DBC8108479979A878607B65223AAB31B7898426E82FE1DED91CBB1EE0BB7EC;
			}
		}

		
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resource1F05D8D5BCE4AFFD0CC191FA674EA2CC4FB84429B516703B1D36B92D600C8B46), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0), ResourceType = typeof(Strings))]
		[System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ShortName = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), Description = nameof(Strings.resource1F05D8D5BCE4AFFD0CC191FA674EA2CC4FB84429B516703B1D36B92D600C8B46), Prompt = nameof(Strings.resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[DependentProperty("Description")]
		[In8UIVisible]
		[System.ComponentModel.Browsable(false)]
		[MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.Uppercase)]
        [ReadOnly(true)]
		public override string DisplayDescription
		{
			get
			{
				return Description;
			}
		}

		
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27), ResourceType = typeof(Strings))]
		[System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ShortName = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), Description = nameof(Strings.resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656), Prompt = nameof(Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[System.ComponentModel.Browsable(false)]
		[MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.Uppercase)]
        [ReadOnly(true)]
		public override string DetailDescription
		{
			get
			{
				return string.Empty;
			}
		}

		
		[Association("Entity")]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), ResourceType = typeof(Strings))]
		[System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), ShortName = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), Description = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), Prompt = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[Relationship(RelationshipTypeObject1 = RelationshipType.Target, RelationshipTypeObject2 = RelationshipType.Source, RelationshipTypesLocked = true)]
		[In8UIVisible]
		[System.ComponentModel.Browsable(false)]
		[LinkProperty("EntityLinks")]
		public override ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> Entities
		{
			get
			{
				return this.entities;
			}
			set
			{
				ChangeProperty(ref this.entities, value, "Entities");
			}
		}



		[SourceProperty("Entities")]
		public override Links EntityLinks
		{
			get;
			set;
		}

		
		[Association("RelatedEntity")]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), ResourceType = typeof(Strings))]
		[System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), ShortName = nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), Description = nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), Prompt = nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[Relationship(RelationshipTypeObject1 = RelationshipType.Target, RelationshipTypeObject2 = RelationshipType.Source, RelationshipTypesLocked = true)]
		[In8UIVisible]
		[System.ComponentModel.Browsable(false)]
		[LinkProperty("RelatedEntityLinks")]
		public override ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> RelatedEntities
		{
			get
			{
				return this.relatedEntities;
			}
			set
			{
				ChangeProperty(ref this.relatedEntities, value, "RelatedEntities");
			}
		}



		[SourceProperty("RelatedEntities")]
		public override Links RelatedEntityLinks
		{
			get;
			set;
		}

		
		[Association("VirtualCurrencyAddress")]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resource3F266342A164F4C1FEA002D0F88AD21A16D70970D0D45BC889935E3EDD8CD833), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resource3F266342A164F4C1FEA002D0F88AD21A16D70970D0D45BC889935E3EDD8CD833), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resource3F266342A164F4C1FEA002D0F88AD21A16D70970D0D45BC889935E3EDD8CD833), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resource3F266342A164F4C1FEA002D0F88AD21A16D70970D0D45BC889935E3EDD8CD833), ResourceType = typeof(Strings))]
		[System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resource3F266342A164F4C1FEA002D0F88AD21A16D70970D0D45BC889935E3EDD8CD833), ShortName = nameof(Strings.resource3F266342A164F4C1FEA002D0F88AD21A16D70970D0D45BC889935E3EDD8CD833), Description = nameof(Strings.resource3F266342A164F4C1FEA002D0F88AD21A16D70970D0D45BC889935E3EDD8CD833), Prompt = nameof(Strings.resource3F266342A164F4C1FEA002D0F88AD21A16D70970D0D45BC889935E3EDD8CD833), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[System.ComponentModel.Browsable(false)]
		[LinkProperty("VirtualCurrencyAddressLinks")]
		public override ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> VirtualCurrencyAddresses
		{
			get { return new FilteredCollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>, IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>>(this.RelatedEntities, item => item.Object2 is VirtualCurrencyAddressViewModel); }
		}

		


		[SourceProperty("VirtualCurrencyAddresses")]
		public override Links VirtualCurrencyAddressLinks
		{
			get;
			set;
		}

		
		[Association("ActionItem")]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), ResourceType = typeof(Strings))]
		[System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), ShortName = nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), Description = nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), Prompt = nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[In8UIVisible]
		[System.ComponentModel.Browsable(false)]
		[LinkProperty("ActionItemLinks")]
		public override ICollection<IActionItem> ActionItems
		{
			get
			{
				return this.actionItems;
			}
			set
			{
				ChangeProperty(ref this.actionItems, value, "ActionItems");
			}
		}



		[SourceProperty("ActionItems")]
		public override Links ActionItemLinks
		{
			get;
			set;
		}

		
		[Association("EntityIdentifier")]
		[In8UIPropertyLabel(ResourceName = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), ResourceType = typeof(Strings))]
		[In8UIColumnLabel(ResourceName = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), ResourceType = typeof(Strings))]
		[In8UIPropertyDescription(ResourceName = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), ResourceType = typeof(Strings))]
		[System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), ShortName = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), Description = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), Prompt = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[Relationship(RelationshipTypeObject1 = RelationshipType.Target, RelationshipTypeObject2 = RelationshipType.Source, RelationshipTypesLocked = true)]
		[In8UIVisible]
		[System.ComponentModel.Browsable(false)]
		[LinkProperty("EntityIdentifierLinks")]
		public override ICollection<IEntityIdentifier> EntityIdentifiers
		{
			get
			{
				return this.entityIdentifiers;
			}
			set
			{
				ChangeProperty(ref this.entityIdentifiers, value, "EntityIdentifiers");
			}
		}



		[SourceProperty("EntityIdentifiers")]
		public override Links EntityIdentifierLinks
		{
			get;
			set;
		}

		#endregion

		#region Methods

		public static VirtualCurrencyAddressViewModel CreateWithDefaults ()
		{
			var vmInstance = new VirtualCurrencyAddressViewModel ();

			try
			{
				vmInstance.IsLoading = true;

				vmInstance.SetDefaults ();

				return vmInstance;
			}
			finally
			{
				vmInstance.IsLoading = false;
			}
		}


		public override void SetDefaults()
		{
			base.SetDefaults();
			
            Entities = new ObservableCollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> ();

			RelatedEntities = new ObservableCollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> ();

			ActionItems = new ObservableCollection<IActionItem> ();

			EntityIdentifiers = new ObservableCollection<IEntityIdentifier> ();
		}

		#endregion

		
		
		#region Property Changed eventing

		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);

		    if(propertyName == "Description")
            {
                this.RaisePropertyChanged("DisplayDescription");
            }
		}
		#endregion
	}
}
