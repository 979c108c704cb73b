#pragma warning disable CS1591
namespace SolreTro.Entities.ViewModel
{
  using System.Collections;
  using System.Collections.Generic;
  using System.Collections.ObjectModel;
  using System.ComponentModel;
  using System.ComponentModel.DataAnnotations;
  using System.ComponentModel.DataAnnotations.Schema;
  using System.CodeDom.Compiler;
  using SolreTro.Annotations.Attributes;
  using SolreTro.Collections;
  using SolreTro.DataTypes;
  using SolreTro.DataTypes.Annotations;
  using SolreTro.DataTypes.ViewModel;
  using SolreTro.Entities;
  using SolreTro.Entities.ViewModel;
  using SolreTro.Extensions;
  using SolreTro.Globalization;
  using SolreTro.Platform.ViewModel;
  using SolreTro.Project;
  using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

  [In8UIIconGlyph(ResourceKey = "PGPKeyGlyph", ResourceUri = "pack://application:,,,/SolreTro.Entities.ViewModel;V1.0.0;c4430964a8ffe078;component/Icons/Glyphs.xaml")]
  [In8UISupportsCustomIcon(true)]
  [SearchCategory(CategoryName = "Entity")]
  [In8UIClassDescription(ResourceName = "resourceC6B9E369E00E64E89BABF590CC9DBA7FC19D1130245A99EB92FDD1C3660C8D97", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
  [In8UISingularName(ResourceName = "resourceC6B9E369E00E64E89BABF590CC9DBA7FC19D1130245A99EB92FDD1C3660C8D97", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
  [In8UIPluralName(ResourceName = "resource8F38CB465E80F1EFB32D266F60E10529406AB1AF76D35EFAE0F0BFAF6F889AD7", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
  [In8UIClassCanvasObject(ShowOnCanvas = true)]
  [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
  [In8UIUserCreate(CanUserCreate = true)]
  public class PGPKeyViewModel : EntityViewModel, IPGPKey, IUserCreatable
  {
    private string description;

    private ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> entities;

    private ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> relatedEntities;

    private ICollection<IActionItem> actionItems;

    private ICollection<IEntityIdentifier> entityIdentifiers;

    [Required()]
    [In8UIRequired()]
    [System.ComponentModel.DataAnnotations.Display(Name = "resourceC6B9E369E00E64E89BABF590CC9DBA7FC19D1130245A99EB92FDD1C3660C8D97", ShortName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description = "resourceE312598831EA2C7E3A9B7A3A8196F1846987AF3FBEF8CD9340BCA7F2DF6A86C3", Prompt = "resource97A21B24A7643AE4A699D50F63D8990ABF2E1F303561B54CE270B91DE6567D1D", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [StringLength(3000)]
    [In8UIStringLengthValidation(3000)]
    [In8UIPropertyLabel(ResourceName = "resourceC6B9E369E00E64E89BABF590CC9DBA7FC19D1130245A99EB92FDD1C3660C8D97", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [In8UIColumnLabel(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [In8UIPropertyDescription(ResourceName = "resourceE312598831EA2C7E3A9B7A3A8196F1846987AF3FBEF8CD9340BCA7F2DF6A86C3", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [In8UIPropertyWatermark(ResourceName = "resource97A21B24A7643AE4A699D50F63D8990ABF2E1F303561B54CE270B91DE6567D1D", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [In8UIVisible()]
    [In8UIColumnPosition(1)]
    [Browsable(false)]
    [In8UISequence(Sequence = 1, SequenceType = UISequenceType.Detail)]
    [MergableProperty(true)]
    [In8UICasing(CasingType = StringCasingType.Normal)]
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

    [In8UIPropertyLabel(ResourceName = "resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [System.ComponentModel.DataAnnotations.Display(Name = "resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1", ShortName = "resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1", Description = "resource5B7D40E0594FF4D2A1FFE567C4EE99A979DD0570150C5833F51A7BBF9B2D7611", Prompt = "resource2AF68C0D696A07E2B4CAB8AA858CC79E770FDA9F0E288F78A7CA1D86F21EAF9D", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [In8UIColumnLabel(ResourceName = "resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [In8UIPropertyDescription(ResourceName = "resource5B7D40E0594FF4D2A1FFE567C4EE99A979DD0570150C5833F51A7BBF9B2D7611", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [In8UIPropertyWatermark(ResourceName = "resource2AF68C0D696A07E2B4CAB8AA858CC79E770FDA9F0E288F78A7CA1D86F21EAF9D", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [In8DoNotPersist()]
    [In8UIVisible()]
    [Browsable(false)]
    [NotMapped()]
    [ReadOnly(true)]
    [MergableProperty(true)]
    [In8UICasing(CasingType = StringCasingType.Normal)]
    public override string EntityTypeDescription
    {
      get
      {
        return global::SolreTro.Entities.ViewModel.Properties.Strings.resource68B4E4606721FA3145CD366420912C05A0B4B9C939292F216FFE42F13BA8BC41;
      }
    }

    [In8UIPropertyLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [System.ComponentModel.DataAnnotations.Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resource1F05D8D5BCE4AFFD0CC191FA674EA2CC4FB84429B516703B1D36B92D600C8B46", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [In8UIColumnLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [In8UIPropertyDescription(ResourceName = "resource1F05D8D5BCE4AFFD0CC191FA674EA2CC4FB84429B516703B1D36B92D600C8B46", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [In8UIPropertyWatermark(ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [DependentProperty("Description")]
    [In8UIVisible()]
    [Browsable(false)]
    [ReadOnly(true)]
    [MergableProperty(true)]
    [In8UICasing(CasingType = StringCasingType.Normal)]
    public override string DisplayDescription
    {
      get
      {
        return this.Description;
      }
    }

    [In8UIPropertyLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [System.ComponentModel.DataAnnotations.Display(Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = "resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [In8UIColumnLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [In8UIPropertyDescription(ResourceName = "resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [In8UIPropertyWatermark(ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [In8UIVisible()]
    [Browsable(false)]
    [ReadOnly(true)]
    [MergableProperty(true)]
    [In8UICasing(CasingType = StringCasingType.Normal)]
    public override string DetailDescription
    {
      get
      {
        return string.Empty;
      }
    }

    [In8UIPropertyLabel(ResourceName = "resource68B4E4606721FA3145CD366420912C05A0B4B9C939292F216FFE42F13BA8BC41", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [System.ComponentModel.DataAnnotations.Display(Name = "resource68B4E4606721FA3145CD366420912C05A0B4B9C939292F216FFE42F13BA8BC41", ShortName = "resource68B4E4606721FA3145CD366420912C05A0B4B9C939292F216FFE42F13BA8BC41", Description = "resource68B4E4606721FA3145CD366420912C05A0B4B9C939292F216FFE42F13BA8BC41", Prompt = "resource68B4E4606721FA3145CD366420912C05A0B4B9C939292F216FFE42F13BA8BC41", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [In8UIColumnLabel(ResourceName = "resource68B4E4606721FA3145CD366420912C05A0B4B9C939292F216FFE42F13BA8BC41", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [In8UIPropertyDescription(ResourceName = "resource68B4E4606721FA3145CD366420912C05A0B4B9C939292F216FFE42F13BA8BC41", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [In8UIPropertyWatermark(ResourceName = "resource68B4E4606721FA3145CD366420912C05A0B4B9C939292F216FFE42F13BA8BC41", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [In8UIVisible()]
    [Browsable(false)]
    [Association("PGPKey", null, null)]
    [LinkProperty("PGPKeyLinks")]
    public override ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> PGPKeys
    {
      get
      {
        return new FilteredCollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>, IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>>(this.RelatedEntities, item => item.Object2 is PGPKeyViewModel);
      }
    }

    [SourceProperty("PGPKeys")]
    public override Links PGPKeyLinks { get; set; }

    [SolreTro.DataTypes.Annotations.Relationship(RelationshipTypeObject1 = RelationshipType.Many, RelationshipTypeObject2 = RelationshipType.One, RelationshipTypesLocked = true)]
    [In8UIPropertyLabel(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [System.ComponentModel.DataAnnotations.Display(Name = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ShortName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", Description = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", Prompt = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [In8UIColumnLabel(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [In8UIPropertyDescription(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [In8UIPropertyWatermark(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [In8UIVisible()]
    [Browsable(false)]
    [Association("Entity", null, null)]
    [LinkProperty("EntityLinks")]
    public override ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> Entities
    {
      get
      {
        return this.entities;
      }

      set
      {
        this.ChangeProperty(ref this.entities, value, "Entities");
      }
    }

    [SourceProperty("Entities")]
    public override Links EntityLinks { get; set; }

    [SolreTro.DataTypes.Annotations.Relationship(RelationshipTypeObject1 = RelationshipType.Many, RelationshipTypeObject2 = RelationshipType.One, RelationshipTypesLocked = true)]
    [In8UIPropertyLabel(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [System.ComponentModel.DataAnnotations.Display(Name = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ShortName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Description = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Prompt = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [In8UIColumnLabel(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [In8UIPropertyDescription(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [In8UIPropertyWatermark(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [In8UIVisible()]
    [Browsable(false)]
    [Association("RelatedEntity", null, null)]
    [LinkProperty("RelatedEntityLinks")]
    public override ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> RelatedEntities
    {
      get
      {
        return this.relatedEntities;
      }

      set
      {
        this.ChangeProperty(ref this.relatedEntities, value, "RelatedEntities");
      }
    }

    [SourceProperty("RelatedEntities")]
    public override Links RelatedEntityLinks { get; set; }

    [In8UIPropertyLabel(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [System.ComponentModel.DataAnnotations.Display(Name = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ShortName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", Description = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", Prompt = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [In8UIColumnLabel(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [In8UIPropertyDescription(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [In8UIPropertyWatermark(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [In8UIVisible()]
    [Browsable(false)]
    [Association("ActionItem", null, null)]
    [LinkProperty("ActionItemLinks")]
    public override ICollection<IActionItem> ActionItems
    {
      get
      {
        return this.actionItems;
      }

      set
      {
        this.ChangeProperty(ref this.actionItems, value, "ActionItems");
      }
    }

    [SourceProperty("ActionItems")]
    public override Links ActionItemLinks { get; set; }

    [SolreTro.DataTypes.Annotations.Relationship(RelationshipTypeObject1 = RelationshipType.Many, RelationshipTypeObject2 = RelationshipType.One, RelationshipTypesLocked = true)]
    [In8UIPropertyLabel(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [System.ComponentModel.DataAnnotations.Display(Name = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ShortName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", Description = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", Prompt = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [In8UIColumnLabel(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [In8UIPropertyDescription(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [In8UIPropertyWatermark(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [In8UIVisible()]
    [Browsable(false)]
    [Association("EntityIdentifier", null, null)]
    [LinkProperty("EntityIdentifierLinks")]
    public override ICollection<IEntityIdentifier> EntityIdentifiers
    {
      get
      {
        return this.entityIdentifiers;
      }

      set
      {
        this.ChangeProperty(ref this.entityIdentifiers, value, "EntityIdentifiers");
      }
    }

    [SourceProperty("EntityIdentifiers")]
    public override Links EntityIdentifierLinks { get; set; }

    public static PGPKeyViewModel CreateWithDefaults()
    {
      var viewModel = new PGPKeyViewModel();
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

      this.Entities = new ObservableCollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>>();
      this.RelatedEntities = new ObservableCollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>>();
      this.ActionItems = new ObservableCollection<IActionItem>();
      this.EntityIdentifiers = new ObservableCollection<IEntityIdentifier>();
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
}
#pragma warning restore CS1591
