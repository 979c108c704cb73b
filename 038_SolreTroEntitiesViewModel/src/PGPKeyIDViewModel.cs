using SolreTro.DataTypes;
using SolreTro.Annotations;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes.Annotations;
using SolreTro.Entities;
using SolreTro.Project;
using SolreTro.Platform;
using SolreTro.Entities.ViewModel.Properties;
using SolreTro.Collections;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.Entities.ViewModel
{
    [In8UISupportsCustomIcon(true)]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    [In8UIPluralName(ResourceName = "resource69DA9CF6D80F7D77C55B51866AEBA13ACF425934CF790B20B956238ABA7D39CC", ResourceType = typeof(Strings))]
    [In8UIClassDescription(ResourceName = "resource56D81AE66286693083B7D1F68DEEC883882D22905DD8D792FC7A2C8685BC6992", ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = "resource56D81AE66286693083B7D1F68DEEC883882D22905DD8D792FC7A2C8685BC6992", ResourceType = typeof(Strings))]
    [In8UIIconGlyph(ResourceUri = "pack://application:,,,/SolreTro.Entities.ViewModel;V1.0.0;c4430964a8ffe078;component/Icons/Glyphs.xaml", ResourceKey = "PGPKeyIDGlyph")]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [In8UIUserCreate(CanUserCreate = true)]
    [SearchCategory(CategoryName = "Entity")]
    public class PGPKeyIDViewModel: EntityViewModel, IPGPKeyID, IKeyedObjectBase, IEntity, IDeconflictionEntity, IUserCreatable
    {
        private string description = default;
        [Required()]
		[StringLength(2000)]
        [In8UIStringLengthValidation(2000)]
		[Display(ResourceType = (typeof(Strings)), Name = "resource56D81AE66286693083B7D1F68DEEC883882D22905DD8D792FC7A2C8685BC6992", ShortName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description = "resource4B9F72B31CAEC00110014DB769DB1138B77CF89B5659D1CAD22E2E513A5ECF30", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resource1A5FD1FDFD34D86C397DE5858D4D61B110B00C1EF66DC2345DBFCB0E12CD3FD9")]
        [In8UIPropertyDescription(ResourceName = "resource4B9F72B31CAEC00110014DB769DB1138B77CF89B5659D1CAD22E2E513A5ECF30", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource1A5FD1FDFD34D86C397DE5858D4D61B110B00C1EF66DC2345DBFCB0E12CD3FD9", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Strings))]
        [In8UIColumnPosition(1)]
        
        [In8UIPropertyLabel(ResourceName = "resource56D81AE66286693083B7D1F68DEEC883882D22905DD8D792FC7A2C8685BC6992", ResourceType = typeof(Strings))]
        [In8UIRequired]
        [In8UISequence(SequenceType = UISequenceType.Anchored, Sequence = 1)]
		[MergableProperty(true)]
        [Browsable(false)]
        [In8UIVisible]
        [In8UICasing(CasingType = StringCasingType.None)]
        public override string Description
        {
            get { return description; }
            set { ChangeProperty(ref description, value, "Description"); }
        }
		[Display(ResourceType = (typeof(Strings)), Name = "resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1", ShortName = "resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1", Description = "resource5B7D40E0594FF4D2A1FFE567C4EE99A979DD0570150C5833F51A7BBF9B2D7611", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resource2AF68C0D696A07E2B4CAB8AA858CC79E770FDA9F0E288F78A7CA1D86F21EAF9D")]
        [In8UIPropertyDescription(ResourceName = "resource5B7D40E0594FF4D2A1FFE567C4EE99A979DD0570150C5833F51A7BBF9B2D7611", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource2AF68C0D696A07E2B4CAB8AA858CC79E770FDA9F0E288F78A7CA1D86F21EAF9D", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1", ResourceType = typeof(Strings))]
        
        [In8UIPropertyLabel(ResourceName = "resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1", ResourceType = typeof(Strings))]
        [In8DoNotPersist]
        [NotMapped()]
        [System.ComponentModel.ReadOnlyAttribute(true)]
		[MergableProperty(true)]
        [Browsable(false)]
        [In8UIVisible]
        [In8UICasing(CasingType = StringCasingType.None)]
        public override string EntityTypeDescription
        {
            get { return Strings.resourceF35675780B8321CF738C6EF3346D8CC51D66BEEB1120852516972D59B626482D; }
        }
		[Display(ResourceType = (typeof(Strings)), Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resource1F05D8D5BCE4AFFD0CC191FA674EA2CC4FB84429B516703B1D36B92D600C8B46", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0")]
        [In8UIPropertyDescription(ResourceName = "resource1F05D8D5BCE4AFFD0CC191FA674EA2CC4FB84429B516703B1D36B92D600C8B46", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Strings))]
        
        [In8UIPropertyLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Strings))]
        [DependentProperty("Description")]
        [System.ComponentModel.ReadOnlyAttribute(true)]
		[MergableProperty(true)]
        [Browsable(false)]
        [In8UIVisible]
        [In8UICasing(CasingType = StringCasingType.None)]
        public override string DisplayDescription  { get { return Description; } }
		[Display(ResourceType = (typeof(Strings)), Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = "resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27")]
        [In8UIPropertyDescription(ResourceName = "resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Strings))]
        
        [In8UIPropertyLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Strings))]
        [System.ComponentModel.ReadOnlyAttribute(true)]
		[MergableProperty(true)]
        [Browsable(false)]
        [In8UIVisible]
        [In8UICasing(CasingType = StringCasingType.None)]
        public override string DetailDescription { get { return string.Empty; } }
        [Association("PGPKeyID", null, null)]
		[Display(ResourceType = (typeof(Strings)), Name = "resourceF35675780B8321CF738C6EF3346D8CC51D66BEEB1120852516972D59B626482D", ShortName = "resourceF35675780B8321CF738C6EF3346D8CC51D66BEEB1120852516972D59B626482D", Description = "resourceF35675780B8321CF738C6EF3346D8CC51D66BEEB1120852516972D59B626482D", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resourceF35675780B8321CF738C6EF3346D8CC51D66BEEB1120852516972D59B626482D")]
        [In8UIPropertyDescription(ResourceName = "resourceF35675780B8321CF738C6EF3346D8CC51D66BEEB1120852516972D59B626482D", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resourceF35675780B8321CF738C6EF3346D8CC51D66BEEB1120852516972D59B626482D", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resourceF35675780B8321CF738C6EF3346D8CC51D66BEEB1120852516972D59B626482D", ResourceType = typeof(Strings))]
        
        [In8UIPropertyLabel(ResourceName = "resourceF35675780B8321CF738C6EF3346D8CC51D66BEEB1120852516972D59B626482D", ResourceType = typeof(Strings))]
        [LinkProperty("PGPKeyIDLinks")]
        [Browsable(false)]
        [In8UIVisible]
        public override System.Collections.Generic.ICollection<IQualifiedRelationship<IEntity, IEntity, System.Collections.Generic.ICollection<IQualifier>>> PGPKeyIDs
        {
            get { return new FilteredCollection<IQualifiedRelationship<IEntity, IEntity, System.Collections.Generic.ICollection<IQualifier>>, IQualifiedRelationship<IEntity, IEntity, System.Collections.Generic.ICollection<IQualifier>>>(RelatedEntities, x=>x.Object2 is PGPKeyIDViewModel); }
        }
        [SourceProperty("PGPKeyIDs")]
        public override Links PGPKeyIDLinks { get; set; }
        private System.Collections.Generic.ICollection<IQualifiedRelationship<IEntity, IEntity, System.Collections.Generic.ICollection<IQualifier>>> entities = default;
        [Association("Entity", null, null)]
		[Display(ResourceType = (typeof(Strings)), Name = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ShortName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", Description = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794")]
        [In8UIPropertyDescription(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Strings))]
        
        [In8UIPropertyLabel(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Strings))]
        [Relationship(RelationshipTypesLocked = true, RelationshipTypeObject1 = RelationshipType.HasEntity, RelationshipTypeObject2 = RelationshipType.HasEntityIdentifier)]
        [LinkProperty("EntityLinks")]
        [Browsable(false)]
        [In8UIVisible]
        public override System.Collections.Generic.ICollection<IQualifiedRelationship<IEntity, IEntity, System.Collections.Generic.ICollection<IQualifier>>> Entities
        { 
            get { return entities; } 
            set { ChangeProperty(ref entities, value, "Entities"); }
        }
        [SourceProperty("Entities")]
        public override Links EntityLinks { get; set; }
        private System.Collections.Generic.ICollection<IQualifiedRelationship<IEntity, IEntity, System.Collections.Generic.ICollection<IQualifier>>> relatedEntities = default;
        [Association("RelatedEntity", null, null)]
		[Display(ResourceType = (typeof(Strings)), Name = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ShortName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Description = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768")]
        [In8UIPropertyDescription(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Strings))]
        
        [In8UIPropertyLabel(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Strings))]
        [Relationship(RelationshipTypesLocked = true, RelationshipTypeObject1 = RelationshipType.HasEntity, RelationshipTypeObject2 = RelationshipType.HasEntityIdentifier)]
        [LinkProperty("RelatedEntityLinks")]
        [Browsable(false)]
        [In8UIVisible]
        public override System.Collections.Generic.ICollection<IQualifiedRelationship<IEntity, IEntity, System.Collections.Generic.ICollection<IQualifier>>> RelatedEntities
        { 
            get { return relatedEntities; } 
            set { ChangeProperty(ref relatedEntities, value, "RelatedEntities"); }
        }
        [SourceProperty("RelatedEntities")]
        public override Links RelatedEntityLinks { get; set; }
        private System.Collections.Generic.ICollection<SolreTro.Project.IActionItem> actionItems = default;
        [Association("ActionItem", null, null)]
		[Display(ResourceType = (typeof(Strings)), Name = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ShortName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", Description = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D")]
        [In8UIPropertyDescription(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Strings))]
        
        [In8UIPropertyLabel(ResourceName = "resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Strings))]
        [LinkProperty("ActionItemLinks")]
        [Browsable(false)]
        [In8UIVisible]
        public override System.Collections.Generic.ICollection<SolreTro.Project.IActionItem> ActionItems
        { 
            get { return actionItems; } 
            set { ChangeProperty(ref actionItems, value, "ActionItems"); }
        }
        [SourceProperty("ActionItems")]
        public override Links ActionItemLinks { get; set; }
        private System.Collections.Generic.ICollection<IEntityIdentifier> entityIdentifiers = default;
        [Association("EntityIdentifier", null, null)]
		[Display(ResourceType = (typeof(Strings)), Name = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ShortName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", Description = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", Prompt = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A")]
        [In8UIPropertyDescription(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Strings))]
		[In8UIPropertyWatermark(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Strings))]
        
        [In8UIPropertyLabel(ResourceName = "resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Strings))]
        [Relationship(RelationshipTypesLocked = true, RelationshipTypeObject1 = RelationshipType.HasEntity, RelationshipTypeObject2 = RelationshipType.HasEntityIdentifier)]
        [LinkProperty("EntityIdentifierLinks")]
        [Browsable(false)]
        [In8UIVisible]
        public override System.Collections.Generic.ICollection<IEntityIdentifier> EntityIdentifiers
        { 
            get { return entityIdentifiers; } 
            set { ChangeProperty(ref entityIdentifiers, value, "EntityIdentifiers"); }
        }
        [SourceProperty("EntityIdentifiers")]
        public override Links EntityIdentifierLinks { get; set; }
        public static PGPKeyIDViewModel CreateWithDefaults()
        {
            var entity = new PGPKeyIDViewModel(); try { entity.IsLoading = true; entity.SetDefaults(); return entity; } finally { entity.IsLoading = false; }
        }
        public override void SetDefaults()
        {
            base.SetDefaults();
            Entities = new System.Collections.ObjectModel.ObservableCollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>>();
            RelatedEntities = new System.Collections.ObjectModel.ObservableCollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>>();
            ActionItems = new System.Collections.ObjectModel.ObservableCollection<IActionItem>();
            EntityIdentifiers = new System.Collections.ObjectModel.ObservableCollection<IEntityIdentifier>();
        }
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == "Description")
            {
                RaisePropertyChanged("DisplayDescription");
            }
        }
    }
}
