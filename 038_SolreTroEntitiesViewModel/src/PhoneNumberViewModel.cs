using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq.Expressions;

using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using SolreTro.Annotations.Attributes;
using SolreTro.Collections;
using SolreTro.DataTypes.Annotations;
using SolreTro.DataTypes.Formatters;
using SolreTro.DataTypes;
using SolreTro.Entities.ViewModel.Properties;


using SolreTro.Platform;
using SolreTro.Project;


namespace SolreTro.Entities.ViewModel
{
[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
[In8UISupportsCustomIcon(true)]
[SearchCategory(CategoryName = "Entity")]
[In8UIClassDescription(ResourceName = nameof(Strings.resource72DBA9AEED897E535AAAD185C950C676B6004DFE60B41F25DB72106AF8C135A5), ResourceType = typeof(Strings))]
[In8UIPluralName(ResourceName = nameof(Strings.resourceF8470DD0C46B09914EFFC1E1DB46742182C72AE783BCAD3F494EDDF0D56F7922), ResourceType = typeof(Strings))]
[In8UISingularName(ResourceName = nameof(Strings.resource72DBA9AEED897E535AAAD185C950C676B6004DFE60B41F25DB72106AF8C135A5), ResourceType = typeof(Strings))]
[In8UIClassCanvasObject(ShowOnCanvas = true)]
[In8UIUserCreate(CanUserCreate = true)]
[In8UIIconGlyph(ResourceKey = "PhoneNumberGlyph", ResourceUri = "pack://application:,,,/SolreTro.Entities.ViewModel;V1.0.0;c4430964a8ffe078;component/Icons/Glyphs.xaml")]
public class PhoneNumberViewModel : EntityViewModel, IPhoneNumber, IKeyedObjectBase, IEntity, IDeconflictionEntity, IUserCreatable
{
  private string description;
  private string extension;
  private ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> entities;
  private ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> relatedEntities;
  private ICollection<SolreTro.Project.IActionItem> actionItems;
  private ICollection<IEntityIdentifier> entityIdentifiers;


  #region Properties

#pragma warning disable CS0108
		[System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1), ShortName = nameof(Strings.resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1), Description = nameof(Strings.resource5B7D40E0594FF4D2A1FFE567C4EE99A979DD0570150C5833F51A7BBF9B2D7611), Prompt = nameof(Strings.resource2AF68C0D696A07E2B4CAB8AA858CC79E770FDA9F0E288F78A7CA1D86F21EAF9D), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
    [In8UIPropertyLabel(ResourceName = nameof(Strings.resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1), ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = nameof(Strings.resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1), ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = nameof(Strings.resource5B7D40E0594FF4D2A1FFE567C4EE99A979DD0570150C5833F51A7BBF9B2D7611), ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource2AF68C0D696A07E2B4CAB8AA858CC79E770FDA9F0E288F78A7CA1D86F21EAF9D), ResourceType = typeof(Strings))]
    [In8DoNotPersist]
    [In8UIVisible]
    [In8UICasing(CasingType = StringCasingType.None)]
    [Browsable(false)]
    [MergableProperty(true)]
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[ReadOnly(true)]
		public override string EntityTypeDescription => Strings.resource72DBA9AEED897E535AAAD185C950C676B6004DFE60B41F25DB72106AF8C135A5;
#pragma warning restore CS0108


    #region Description
#pragma warning disable CS0108
		[System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resource63DCEB8800B2DD4AF9567A1F54F03B7C3DBDC27FAC4799091EBFCC4928899EE5), ShortName = nameof(Strings.resource63DCEB8800B2DD4AF9567A1F54F03B7C3DBDC27FAC4799091EBFCC4928899EE5), Description = nameof(Strings.resource5513EF475BFD25D53A5406425C71A444E86DB2381A3DF378AEB254F365AE7611), Prompt = nameof(Strings.resourceDCE8CD1AC578929DC8EEFC28C09434151B4875D464A8B68D2A6600B50BC0B03C), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
    [In8UIPropertyLabel(ResourceName = nameof(Strings.resource63DCEB8800B2DD4AF9567A1F54F03B7C3DBDC27FAC4799091EBFCC4928899EE5), ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = nameof(Strings.resource63DCEB8800B2DD4AF9567A1F54F03B7C3DBDC27FAC4799091EBFCC4928899EE5), ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = nameof(Strings.resource5513EF475BFD25D53A5406425C71A444E86DB2381A3DF378AEB254F365AE7611), ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceDCE8CD1AC578929DC8EEFC28C09434151B4875D464A8B68D2A6600B50BC0B03C), ResourceType = typeof(Strings))]
    [In8UIRequired]
    [Required]
    [In8UIVisible]
    [In8UIMask(ResourceName = nameof(Strings.resource9B795D95FA8AC12E9C439C3E727D48CF88B4486584B836DC0FDCFDD7DFA98780), ResourceType = typeof(Strings))]
    [In8UIDisplayFormat(ResourceName = nameof(Strings.resource8F19471BD6001E0F4BBA78AE932BB8C7D9290DA10D215D8F2D8535372BE2DA20), ResourceType = typeof(Strings))]
    [Browsable(false)]
    [MergableProperty(true)]
    [In8UIColumnPosition(1)]
    [In8UISequence(Sequence = 1, SequenceType = UISequenceType.Group)]
    [In8UICasing(CasingType = StringCasingType.None)]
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
#pragma warning restore CS0108
    #endregion

    #region Extension
#pragma warning disable CS0108
		[System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resource395AEB955E2ED7FC62945184DB5CF50E6E20525AC86A7BC668C476E1CBE8B030), ShortName = nameof(Strings.resource395AEB955E2ED7FC62945184DB5CF50E6E20525AC86A7BC668C476E1CBE8B030), Description = nameof(Strings.resourceF9880AF946FCEE8CDB39F871C75D2C408F5FF396F535456FC99213D731872C4C), Prompt = nameof(Strings.resource42C9A75EA3D0E139195B0A8158C831C8981C0D54063367EE6C31C37E787B2B72), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
    [In8UIPropertyLabel(ResourceName = nameof(Strings.resource395AEB955E2ED7FC62945184DB5CF50E6E20525AC86A7BC668C476E1CBE8B030), ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = nameof(Strings.resource395AEB955E2ED7FC62945184DB5CF50E6E20525AC86A7BC668C476E1CBE8B030), ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceF9880AF946FCEE8CDB39F871C75D2C408F5FF396F535456FC99213D731872C4C), ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource42C9A75EA3D0E139195B0A8158C831C8981C0D54063367EE6C31C37E787B2B72), ResourceType = typeof(Strings))]
    [StringLength(25)]
    [In8UIStringLengthValidation(25)]
    [In8UIVisible]
    [In8UIMask(ResourceName = nameof(Strings.resourceB0537BB5CB76893DC80A11FDB6C6F95CD221ED2346889FB8A1BB6A0F751A5164), ResourceType = typeof(Strings))]
    [In8UIDisplayFormat(ResourceName = nameof(Strings.resourceFA80828F32474E88325A1D0BD4339BB892B96639543B6A2808A6B30615FBACB7), ResourceType = typeof(Strings))]
    [Browsable(false)]
    [In8UIColumnPosition(2)]
    [In8UISequence(Sequence = 2, SequenceType = UISequenceType.Item)]
    [In8UICasing(CasingType = StringCasingType.None)]
    public virtual string Extension
    {
      get
      {
        return this.extension;
      }
      set
      {
        this.ChangeProperty(ref this.extension, value);
      }
    }
#pragma warning restore CS0108
    #endregion

		#region DisplayDescription
#pragma warning disable CS0108
		[System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ShortName = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), Description = nameof(Strings.resource1F05D8D5BCE4AFFD0CC191FA674EA2CC4FB84429B516703B1D36B92D600C8B46), Prompt = nameof(Strings.resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
    [In8UIPropertyLabel(ResourceName = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = nameof(Strings.resource1F05D8D5BCE4AFFD0CC191FA674EA2CC4FB84429B516703B1D36B92D600C8B46), ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0), ResourceType = typeof(Strings))]
    [DependentProperty(nameof(Description))]
		[In8UIVisible]
		[Browsable(false)]
		[MergableProperty(true)]
		[In8UICasing(CasingType = StringCasingType.None)]
		[ReadOnly(true)]
    public override string DisplayDescription => PhoneNumberFormatter.FormatNumber(Description, PhoneNumberFormat.Dashes);
#pragma warning restore CS0108
    #endregion
		#region DetailDescription
#pragma warning disable CS0108
		[System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ShortName = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), Description = nameof(Strings.resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656), Prompt = nameof(Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
    [In8UIPropertyLabel(ResourceName = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = nameof(Strings.resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656), ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27), ResourceType = typeof(Strings))]
    [DependentProperty(nameof(Extension))]
		[In8UIVisible]
		[Browsable(false)]
		[MergableProperty(true)]
		[In8UICasing(CasingType = StringCasingType.None)]
		[ReadOnly(true)]
    public override string DetailDescription => this.Extension;
#pragma warning restore CS0108
    #endregion

    #region PhoneNumbers
#pragma warning disable CS0108
		[System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resourceCD7DDA49449C851B428B3B8BF1029A8B5CF069188290B3BC25C23DD74AE1E7E9), ShortName = nameof(Strings.resourceCD7DDA49449C851B428B3B8BF1029A8B5CF069188290B3BC25C23DD74AE1E7E9), Description = nameof(Strings.resourceCD7DDA49449C851B428B3B8BF1029A8B5CF069188290B3BC25C23DD74AE1E7E9), Prompt = nameof(Strings.resourceCD7DDA49449C851B428B3B8BF1029A8B5CF069188290B3BC25C23DD74AE1E7E9), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
    [In8UIPropertyLabel(ResourceName = nameof(Strings.resourceCD7DDA49449C851B428B3B8BF1029A8B5CF069188290B3BC25C23DD74AE1E7E9), ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = nameof(Strings.resourceCD7DDA49449C851B428B3B8BF1029A8B5CF069188290B3BC25C23DD74AE1E7E9), ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceCD7DDA49449C851B428B3B8BF1029A8B5CF069188290B3BC25C23DD74AE1E7E9), ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceCD7DDA49449C851B428B3B8BF1029A8B5CF069188290B3BC25C23DD74AE1E7E9), ResourceType = typeof(Strings))]
    [SolreTro.Annotations.Attributes.Association("PhoneNumber")]
    [In8UIVisible]
    [Browsable(false)]
    [LinkProperty(nameof(PhoneNumberLinks))]
    public override ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> PhoneNumbers
    {
      get
      {
        return new FilteredCollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>, IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>>(this.RelatedEntities, x => x.Object2 is PhoneNumberViewModel);
      }
    }

    [SourceProperty(nameof(PhoneNumbers))]
    public override Links PhoneNumberLinks { get; set; }
#pragma warning restore CS0108
    #endregion

    #region Entities
#pragma warning disable CS0108
		[System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), ShortName = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), Description = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), Prompt = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
    [In8UIPropertyLabel(ResourceName = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), ResourceType = typeof(Strings))]
    [SolreTro.Annotations.Attributes.Association("Entity")]
    [Relationship(RelationshipTypesLocked = true, RelationshipTypeObject1 = RelationshipType.Singular, RelationshipTypeObject2 = RelationshipType.Multiple)]
    [In8UIVisible]
    [Browsable(false)]
    [LinkProperty(nameof(EntityLinks))]
    public override ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> Entities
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

    [SourceProperty(nameof(Entities))]
    public override Links EntityLinks { get; set; }
#pragma warning restore CS0108
    #endregion

    #region RelatedEntities
#pragma warning disable CS0108
		[System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), ShortName = nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), Description = nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), Prompt = nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
    [In8UIPropertyLabel(ResourceName = nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), ResourceType = typeof(Strings))]
    [SolreTro.Annotations.Attributes.Association("RelatedEntity")]
    [Relationship(RelationshipTypesLocked = true, RelationshipTypeObject1 = RelationshipType.Singular, RelationshipTypeObject2 = RelationshipType.Multiple)]
    [In8UIVisible]
    [Browsable(false)]
    [LinkProperty(nameof(RelatedEntityLinks))]
    public override ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> RelatedEntities
    {
      get
      {
        return this.relatedEntities;
      }
      set
      {
        this.ChangeProperty(ref this.relatedEntities, value);
      }
    }

    [SourceProperty(nameof(RelatedEntities))]
    public override Links RelatedEntityLinks { get; set; }
#pragma warning restore CS0108
    #endregion

    #region ActionItems
#pragma warning disable CS0108
		[System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), ShortName = nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), Description = nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), Prompt = nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
    [In8UIPropertyLabel(ResourceName = nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), ResourceType = typeof(Strings))]
    [SolreTro.Annotations.Attributes.Association("ActionItem")]
    [In8UIVisible]
    [Browsable(false)]
    [LinkProperty(nameof(ActionItemLinks))]
    public override ICollection<IActionItem> ActionItems
    {
      get
      {
        return this.actionItems;
      }
      set
      {
        this.ChangeProperty(ref this.actionItems, value);
      }
    }

		[SourceProperty(nameof(ActionItems))]
		public override Links ActionItemLinks { get; set; }
#pragma warning restore CS0108
		#endregion

		#region EntityIdentifiers
#pragma warning disable CS0108
		[System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), ShortName = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), Description = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), Prompt = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
    [In8UIPropertyLabel(ResourceName = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), ResourceType = typeof(Strings))]
    [In8UIColumnLabel(ResourceName = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), ResourceType = typeof(Strings))]
    [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), ResourceType = typeof(Strings))]
    [In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), ResourceType = typeof(Strings))]
    [SolreTro.Annotations.Attributes.Association("EntityIdentifier")]
    [Relationship(RelationshipTypesLocked = true, RelationshipTypeObject1 = RelationshipType.Singular, RelationshipTypeObject2 = RelationshipType.Multiple)]
    [In8UIVisible]
    [Browsable(false)]
    [LinkProperty(nameof(EntityIdentifierLinks))]
    public override ICollection<IEntityIdentifier> EntityIdentifiers
    {
      get
      {
        return this.entityIdentifiers;
      }
      set
      {
        this.ChangeProperty(ref this.entityIdentifiers, value);
      }
    }

    [SourceProperty(nameof(EntityIdentifiers))]
    public override Links EntityIdentifierLinks { get; set; }
#pragma warning restore CS0108
    #endregion

    #endregion

    #region "Helper Methods"
    public static PhoneNumberViewModel CreateWithDefaults()
    {
      var viewModel = new PhoneNumberViewModel();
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
    #endregion

		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			if (propertyName == nameof(Description))
				RaisePropertyChanged(nameof(DisplayDescription));
			else if (propertyName == nameof(Extension))
				RaisePropertyChanged(nameof(DetailDescription));
		}
	}
}
