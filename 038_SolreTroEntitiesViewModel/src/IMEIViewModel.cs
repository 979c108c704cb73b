using SolreTro.Annotations.Attributes;
using SolreTro.Collections;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Annotations;
using SolreTro.Project;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.Entities.ViewModel
{
[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
[In8UIUserCreateAttribute(CanUserCreate = true)]
[In8UIClassCanvasObjectAttribute(ShowOnCanvas = true)]
[In8UIPluralNameAttribute(ResourceName = @"resourceA0B7B67096E0482A3C8049E304A2FAD76790033646F7FE516C153D173BC7F135", ResourceType = typeof(Properties.Strings))]
[In8UISingularNameAttribute(ResourceName = @"resourceF4F3A0FDE3A64A4E4B145BF6FFD950B12E3BB596EA299A2E096F848711308DBA", ResourceType = typeof(Properties.Strings))]
[In8UIClassDescriptionAttribute(ResourceName = @"resourceF4F3A0FDE3A64A4E4B145BF6FFD950B12E3BB596EA299A2E096F848711308DBA", ResourceType = typeof(Properties.Strings))]
[SearchCategoryAttribute(CategoryName = @"Entity")]
[In8UISupportsCustomIconAttribute(true)]
[In8UIIconGlyphAttribute(ResourceKey = @"IMEIGlyph", ResourceUri = @"pack://application:,,,/SolreTro.Entities.ViewModel;V1.0.0;c4430964a8ffe078;component/Icons/Glyphs.xaml")]
public class IMEIViewModel : EntityViewModel, IIMEI
{
	private string description;
	private ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> entities;
	private ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> relatedEntities;
	private ICollection<IActionItem> actionItems;
	private ICollection<IEntityIdentifier> entityIdentifiers;

	[In8UIPropertyLabelAttribute(ResourceName = @"resourceF4F3A0FDE3A64A4E4B145BF6FFD950B12E3BB596EA299A2E096F848711308DBA", ResourceType = typeof(Properties.Strings))]
	[In8UIColumnLabelAttribute(ResourceName = @"resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Properties.Strings))]
	[In8UIPropertyDescriptionAttribute(ResourceName = @"resourceFF734F290215419378021EBB67DB34FDF64C2AFF7B116529E4CAEEDBFFDE30F0", ResourceType = typeof(Properties.Strings))]
	[In8UIPropertyWatermarkAttribute(ResourceName = @"resource0177641054AA419D0C7A02FE21A8ECDB1D1174C1AB7EEC6E23041F9C3DAD6CC6", ResourceType = typeof(Properties.Strings))]
	[Display(Name = @"resourceF4F3A0FDE3A64A4E4B145BF6FFD950B12E3BB596EA299A2E096F848711308DBA", ShortName = @"resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description = @"resourceFF734F290215419378021EBB67DB34FDF64C2AFF7B116529E4CAEEDBFFDE30F0", Prompt = @"resource0177641054AA419D0C7A02FE21A8ECDB1D1174C1AB7EEC6E23041F9C3DAD6CC6", GroupName = @"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
	[Required]
	[In8UIVisibleAttribute]
	[In8UIRequiredAttribute]
	[In8UIStringLengthValidationAttribute(250)]
	[StringLength(250)]
	[Browsable(false)]
	[MergableProperty(true)]
	[In8UIColumnPositionAttribute(1)]
	[In8UISequenceAttribute(Sequence = 1, SequenceType = UISequenceType.Priority)]
	[In8UICasingAttribute(CasingType = StringCasingType.Normal)]
	public override string Description
	{
		get { return this.description; }
		set
		{
			this.ChangeProperty(ref this.description, value, "Description");
		}
	}

	[In8UIPropertyLabelAttribute(ResourceName = @"resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1", ResourceType = typeof(Properties.Strings))]
	[In8UIColumnLabelAttribute(ResourceName = @"resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1", ResourceType = typeof(Properties.Strings))]
	[In8UIPropertyDescriptionAttribute(ResourceName = @"resource5B7D40E0594FF4D2A1FFE567C4EE99A979DD0570150C5833F51A7BBF9B2D7611", ResourceType = typeof(Properties.Strings))]
	[In8UIPropertyWatermarkAttribute(ResourceName = @"resource2AF68C0D696A07E2B4CAB8AA858CC79E770FDA9F0E288F78A7CA1D86F21EAF9D", ResourceType = typeof(Properties.Strings))]
	[Display(Name = @"resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1", ShortName = @"resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1", Description = @"resource5B7D40E0594FF4D2A1FFE567C4EE99A979DD0570150C5833F51A7BBF9B2D7611", Prompt = @"resource2AF68C0D696A07E2B4CAB8AA858CC79E770FDA9F0E288F78A7CA1D86F21EAF9D", GroupName = @"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
	[In8DoNotPersistAttribute]
	[In8UIVisibleAttribute]
	[NotMapped]
	[ReadOnly(true)]
	[Browsable(false)]
	[MergableProperty(true)]
	[In8UICasingAttribute(CasingType = StringCasingType.Normal)]
	public override string EntityTypeDescription
	{
		get { return Properties.Strings.resourceF4F3A0FDE3A64A4E4B145BF6FFD950B12E3BB596EA299A2E096F848711308DBA; }
	}

	[In8UIPropertyLabelAttribute(ResourceName = @"resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Properties.Strings))]
	[In8UIColumnLabelAttribute(ResourceName = @"resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Properties.Strings))]
	[In8UIPropertyDescriptionAttribute(ResourceName = @"resource1F05D8D5BCE4AFFD0CC191FA674EA2CC4FB84429B516703B1D36B92D600C8B46", ResourceType = typeof(Properties.Strings))]
	[In8UIPropertyWatermarkAttribute(ResourceName = @"resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(Properties.Strings))]
	[Display(Name = @"resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = @"resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = @"resource1F05D8D5BCE4AFFD0CC191FA674EA2CC4FB84429B516703B1D36B92D600C8B46", Prompt = @"resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = @"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
	[In8UIVisibleAttribute]
	[ReadOnly(true)]
	[Browsable(false)]
	[MergableProperty(true)]
	[DependentProperty("Description")]
	[In8UICasingAttribute(CasingType = StringCasingType.Normal)]
	public override string DisplayDescription
	{
		get { return Description; }
	}

	[In8UIPropertyLabelAttribute(ResourceName = @"resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Properties.Strings))]
	[In8UIColumnLabelAttribute(ResourceName = @"resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Properties.Strings))]
	[In8UIPropertyDescriptionAttribute(ResourceName = @"resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656", ResourceType = typeof(Properties.Strings))]
	[In8UIPropertyWatermarkAttribute(ResourceName = @"resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(Properties.Strings))]
	[Display(Name = @"resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName = @"resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = @"resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656", Prompt = @"resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName = @"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
	[In8UIVisibleAttribute]
	[ReadOnly(true)]
	[Browsable(false)]
	[MergableProperty(true)]
	[In8UICasingAttribute(CasingType = StringCasingType.Normal)]
	public override string DetailDescription
	{
		get { return string.Empty; }
	}

	[Association(@"IMEI", null, null)]
	[In8UIPropertyLabelAttribute(ResourceName = @"resourceF4F3A0FDE3A64A4E4B145BF6FFD950B12E3BB596EA299A2E096F848711308DBA", ResourceType = typeof(Properties.Strings))]
	[In8UIColumnLabelAttribute(ResourceName = @"resourceF4F3A0FDE3A64A4E4B145BF6FFD950B12E3BB596EA299A2E096F848711308DBA", ResourceType = typeof(Properties.Strings))]
	[In8UIPropertyDescriptionAttribute(ResourceName = @"resourceF4F3A0FDE3A64A4E4B145BF6FFD950B12E3BB596EA299A2E096F848711308DBA", ResourceType = typeof(Properties.Strings))]
	[In8UIPropertyWatermarkAttribute(ResourceName = @"resourceF4F3A0FDE3A64A4E4B145BF6FFD950B12E3BB596EA299A2E096F848711308DBA", ResourceType = typeof(Properties.Strings))]
	[Display(Name = @"resourceF4F3A0FDE3A64A4E4B145BF6FFD950B12E3BB596EA299A2E096F848711308DBA", ShortName = @"resourceF4F3A0FDE3A64A4E4B145BF6FFD950B12E3BB596EA299A2E096F848711308DBA", Description = @"resourceF4F3A0FDE3A64A4E4B145BF6FFD950B12E3BB596EA299A2E096F848711308DBA", Prompt = @"resourceF4F3A0FDE3A64A4E4B145BF6FFD950B12E3BB596EA299A2E096F848711308DBA", GroupName = @"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
	[LinkProperty("IMEILinks")]
	[In8UIVisibleAttribute]
	[Browsable(false)]
	public override ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> IMEIs
	{
		get
		{
			return new FilteredCollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>, IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>>(RelatedEntities, item => item.Object2 is IMEIViewModel);
		}
	}

	[SourceProperty("IMEIs")]
	public override Links IMEILinks { get; set; }

	[Association(@"Entity", null, null)]
	[In8UIPropertyLabelAttribute(ResourceName = @"resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Properties.Strings))]
	[In8UIColumnLabelAttribute(ResourceName = @"resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Properties.Strings))]
	[In8UIPropertyDescriptionAttribute(ResourceName = @"resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Properties.Strings))]
	[In8UIPropertyWatermarkAttribute(ResourceName = @"resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Properties.Strings))]
	[Display(Name = @"resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ShortName = @"resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", Description = @"resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", Prompt = @"resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", GroupName = @"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
	[Relationship(RelationshipTypeObject1 = RelationshipType.Multiple, RelationshipTypeObject2 = RelationshipType.Single, RelationshipTypesLocked = true)]
	[LinkProperty("EntityLinks")]
	[In8UIVisibleAttribute]
	[Browsable(false)]
	public override ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> Entities
	{
		get { return this.entities; }
		set
		{
			this.ChangeProperty(ref this.entities, value, "Entities");
		}
	}

	[SourceProperty("Entities")]
	public override Links EntityLinks { get; set; }

	[Association(@"RelatedEntity", null, null)]
	[In8UIPropertyLabelAttribute(ResourceName = @"resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Properties.Strings))]
	[In8UIColumnLabelAttribute(ResourceName = @"resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Properties.Strings))]
	[In8UIPropertyDescriptionAttribute(ResourceName = @"resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Properties.Strings))]
	[In8UIPropertyWatermarkAttribute(ResourceName = @"resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Properties.Strings))]
	[Display(Name = @"resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ShortName = @"resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Description = @"resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Prompt = @"resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", GroupName = @"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
	[Relationship(RelationshipTypeObject1 = RelationshipType.Multiple, RelationshipTypeObject2 = RelationshipType.Single, RelationshipTypesLocked = true)]
	[LinkProperty("RelatedEntityLinks")]
	[In8UIVisibleAttribute]
	[Browsable(false)]
	public override ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> RelatedEntities
	{
		get { return this.relatedEntities; }
		set
		{
			this.ChangeProperty(ref this.relatedEntities, value, "RelatedEntities");
		}
	}

	[SourceProperty("RelatedEntities")]
	public override Links RelatedEntityLinks { get; set; }

	[Association(@"ActionItem", null, null)]
	[In8UIPropertyLabelAttribute(ResourceName = @"resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Properties.Strings))]
	[In8UIColumnLabelAttribute(ResourceName = @"resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Properties.Strings))]
	[In8UIPropertyDescriptionAttribute(ResourceName = @"resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Properties.Strings))]
	[In8UIPropertyWatermarkAttribute(ResourceName = @"resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Properties.Strings))]
	[Display(Name = @"resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ShortName = @"resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", Description = @"resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", Prompt = @"resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", GroupName = @"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
	[LinkProperty("ActionItemLinks")]
	[In8UIVisibleAttribute]
	[Browsable(false)]
	public override ICollection<IActionItem> ActionItems
	{
		get { return this.actionItems; }
		set
		{
			this.ChangeProperty(ref this.actionItems, value, "ActionItems");
		}
	}

	[SourceProperty("ActionItems")]
	public override Links ActionItemLinks { get; set; }

	[Association(@"EntityIdentifier", null, null)]
	[In8UIPropertyLabelAttribute(ResourceName = @"resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Properties.Strings))]
	[In8UIColumnLabelAttribute(ResourceName = @"resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Properties.Strings))]
	[In8UIPropertyDescriptionAttribute(ResourceName = @"resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Properties.Strings))]
	[In8UIPropertyWatermarkAttribute(ResourceName = @"resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Properties.Strings))]
	[Display(Name = @"resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ShortName = @"resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", Description = @"resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", Prompt = @"resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", GroupName = @"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Properties.Strings))]
	[Relationship(RelationshipTypeObject1 = RelationshipType.Multiple, RelationshipTypeObject2 = RelationshipType.Single, RelationshipTypesLocked = true)]
	[LinkProperty("EntityIdentifierLinks")]
	[In8UIVisibleAttribute]
	[Browsable(false)]
	public override ICollection<IEntityIdentifier> EntityIdentifiers
	{
		get { return this.entityIdentifiers; }
		set
		{
			this.ChangeProperty(ref this.entityIdentifiers, value, "EntityIdentifiers");
		}
	}

	[SourceProperty("EntityIdentifiers")]
	public override Links EntityIdentifierLinks { get; set; }

	public static IMEIViewModel CreateWithDefaults()
	{
		IMEIViewModel item = new IMEIViewModel();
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
		this.Entities = new ObservableCollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>>();
		RelatedEntities = new ObservableCollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>>();
		ActionItems = new ObservableCollection<IActionItem>();
		EntityIdentifiers = new ObservableCollection<IEntityIdentifier>();
	}

	protected override void OnPropertyChanged(string propertyName)
	{
		base.OnPropertyChanged(propertyName);
		if (propertyName == "Description") {
			base.RaisePropertyChanged("DisplayDescription");
		}
	}
}
}
