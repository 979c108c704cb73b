namespace SolreTro.Entities.ViewModel
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using SolreTro.Collections;
    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.Annotations;
    using SolreTro.Entities.ViewModel.Properties;
    using SolreTro.Project;
    using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

    /// <summary>
    ///   Provides visualization and presentation of a DeviceID
    /// </summary>
    /// <seealso cref="T:SolreTro.Entities.ViewModel.EntityViewModel"/>
    /// <seealso cref="T:SolreTro.Entities.IDeviceID"/>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    [In8UISingularName(ResourceName = @"resource6E0A0B9D8C5EE4D9FB14BE1C846A402634B77030C53B3F328007CD1C9CD43ECE", ResourceType = typeof(Strings))]
    [In8UISupportsCustomIcon(true)]
    [In8UIPluralName(ResourceName = @"resource00C0E6769B60B9E377EA9DB5C2D6DBC00A42669AB19A6734A43F6B52B5C0A3C6", ResourceType = typeof(Strings))]
    [SearchCategory(CategoryName = @"Entity")]
    [In8UIClassDescription(ResourceName = @"resource6E0A0B9D8C5EE4D9FB14BE1C846A402634B77030C53B3F328007CD1C9CD43ECE", ResourceType = typeof(Strings))]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [In8UIUserCreate(CanUserCreate = true)]
    [In8UIIconGlyph(ResourceKey = @"DeviceIDGlyph", ResourceUri = @"pack://application:,,,/SolreTro.Entities.ViewModel;V1.0.0;c4430964a8ffe078;component/Icons/Glyphs.xaml")]
    public class DeviceIDViewModel : EntityViewModel, IDeviceID
    {
        /// <summary>
        ///   The backing field for the <see cref="P:SolreTro.Entities.ViewModel.DeviceIDViewModel.Description"/> property.
        /// </summary>
        private string description;

        /// <summary>
        ///   The backing field for the <see cref="P:SolreTro.Entities.ViewModel.DeviceIDViewModel.Entities"/> property.
        /// </summary>
        private ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> entities;

        /// <summary>
        ///   The backing field for the <see cref="P:SolreTro.Entities.ViewModel.DeviceIDViewModel.RelatedEntities"/> property.
        /// </summary>
        private ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> relatedEntities;

        /// <summary>
        ///   The backing field for the <see cref="P:SolreTro.Entities.ViewModel.DeviceIDViewModel.ActionItems"/> property.
        /// </summary>
        private ICollection<IActionItem> actionItems;

        /// <summary>
        ///   The backing field for the <see cref="P:SolreTro.Entities.ViewModel.DeviceIDViewModel.EntityIdentifiers"/> property.
        /// </summary>
        private ICollection<IEntityIdentifier> entityIdentifiers;

        #region Properties

        /// <summary>
        ///   Gets or sets a value indicating a description or overview of the thing.
        /// </summary>
        /// <value>
        ///   A description or overview of the thing.
        /// </value>
        [In8UIColumnLabel(ResourceName = @"resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = @"resourceA5F7D487650C0809F00B0063548D1B8BEBC071A06C24998EF2FAD1872F2298D3", ResourceType = typeof(Strings))]
        [In8UIPropertyLabel(ResourceName = @"resource6E0A0B9D8C5EE4D9FB14BE1C846A402634B77030C53B3F328007CD1C9CD43ECE", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = @"resource5A73DB704D5ABA8EDD94149EBE6FE46C3C3BE640DDA9FC34F6CDB947ED998298", ResourceType = typeof(Strings))]
        [Display(Name = @"resource6E0A0B9D8C5EE4D9FB14BE1C846A402634B77030C53B3F328007CD1C9CD43ECE", ShortName = @"resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description = @"resourceA5F7D487650C0809F00B0063548D1B8BEBC071A06C24998EF2FAD1872F2298D3", Prompt = @"resource5A73DB704D5ABA8EDD94149EBE6FE46C3C3BE640DDA9FC34F6CDB947ED998298", GroupName = @"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UICasing(CasingType = StringCasingType.Lower)]
        [In8UIColumnPosition(1)]
        [In8UIRequired]
        [In8UISequence(Sequence = 1, SequenceType = UISequenceType.None)]
        [In8UIStringLengthValidation(250)]
        [In8UIVisible]
        [Required]
        [StringLength(250)]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.MergableProperty(true)]
        public override string Description
        {
            get => this.description;
            set => this.ChangeProperty(ref this.description, value);
        }

        /// <summary>
        ///   The thing's type description.
        /// </summary>
        /// <value>
        ///   The thing's type description.
        /// </value>
        [In8UICasing(CasingType = StringCasingType.Lower)]
        [In8UIColumnLabel(ResourceName = @"resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = @"resource5B7D40E0594FF4D2A1FFE567C4EE99A979DD0570150C5833F51A7BBF9B2D7611", ResourceType = typeof(Strings))]
        [In8UIPropertyLabel(ResourceName = @"resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = @"resource2AF68C0D696A07E2B4CAB8AA858CC79E770FDA9F0E288F78A7CA1D86F21EAF9D", ResourceType = typeof(Strings))]
        [System.ComponentModel.ReadOnly(true)]
        [In8UIVisible]
        [Display(Name = @"resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1", ShortName = @"resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1", Description = @"resource5B7D40E0594FF4D2A1FFE567C4EE99A979DD0570150C5833F51A7BBF9B2D7611", Prompt = @"resource2AF68C0D696A07E2B4CAB8AA858CC79E770FDA9F0E288F78A7CA1D86F21EAF9D", GroupName = @"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [NotMapped]
        [In8DoNotPersist]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.MergableProperty(true)]
        public override string EntityTypeDescription => Strings.resourceB339DB4778ECA171B794439AB344551C4CE6743B7AD9881EBDC8DFA29D80C94C;

        /// <summary>
        ///   A short description or overview of the thing, intended for display.
        /// </summary>
        /// <value>
        ///   A short description or overview of the thing, intended for display.
        /// </value>
        [DependentProperty(@"Description")]
        [In8UICasing(CasingType = StringCasingType.Lower)]
        [In8UIColumnLabel(ResourceName = @"resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = @"resource1F05D8D5BCE4AFFD0CC191FA674EA2CC4FB84429B516703B1D36B92D600C8B46", ResourceType = typeof(Strings))]
        [In8UIPropertyLabel(ResourceName = @"resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = @"resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(Strings))]
        [System.ComponentModel.ReadOnly(true)]
        [In8UIVisible]
        [Display(Name = @"resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = @"resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = @"resource1F05D8D5BCE4AFFD0CC191FA674EA2CC4FB84429B516703B1D36B92D600C8B46", Prompt = @"resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = @"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.MergableProperty(true)]
        public override string DisplayDescription => this.Description;

        /// <summary>
        ///   An overview of the thing, intended for display.
        /// </summary>
        /// <value>
        ///   An overview of the thing, intended for display.
        /// </value>
        [In8UICasing(CasingType = StringCasingType.Lower)]
        [In8UIColumnLabel(ResourceName = @"resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = @"resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656", ResourceType = typeof(Strings))]
        [In8UIPropertyLabel(ResourceName = @"resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = @"resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(Strings))]
        [System.ComponentModel.ReadOnly(true)]
        [In8UIVisible]
        [Display(Name = @"resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName = @"resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = @"resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656", Prompt = @"resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName = @"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.MergableProperty(true)]
        public override string DetailDescription => string.Empty;

        /// <summary>
        /// Gets the related entity references that are device identifiers.
        /// </summary>
        /// <value>
        /// The related device identifiers.
        /// </value>
        [Association(@"DeviceID")]
        [In8UIColumnLabel(ResourceName = @"resourceB339DB4778ECA171B794439AB344551C4CE6743B7AD9881EBDC8DFA29D80C94C", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = @"resourceB339DB4778ECA171B794439AB344551C4CE6743B7AD9881EBDC8DFA29D80C94C", ResourceType = typeof(Strings))]
        [In8UIPropertyLabel(ResourceName = @"resourceB339DB4778ECA171B794439AB344551C4CE6743B7AD9881EBDC8DFA29D80C94C", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = @"resourceB339DB4778ECA171B794439AB344551C4CE6743B7AD9881EBDC8DFA29D80C94C", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Display(Name = @"resourceB339DB4778ECA171B794439AB344551C4CE6743B7AD9881EBDC8DFA29D80C94C", ShortName = @"resourceB339DB4778ECA171B794439AB344551C4CE6743B7AD9881EBDC8DFA29D80C94C", Description = @"resourceB339DB4778ECA171B794439AB344551C4CE6743B7AD9881EBDC8DFA29D80C94C", Prompt = @"resourceB339DB4778ECA171B794439AB344551C4CE6743B7AD9881EBDC8DFA29D80C94C", GroupName = @"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [LinkProperty(@"DeviceIDLinks")]
        [System.ComponentModel.Browsable(false)]
        public override ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> DeviceIDs => new FilteredCollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>, IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>>(this.RelatedEntities, item => item.Object2 is DeviceIDViewModel);

        /// <summary>
        ///   Provides a link to the <see cref="P:SolreTro.Entities.ViewModel.DeviceIDViewModel.DeviceIDs"/> property.
        /// </summary>
        [SourceProperty(@"DeviceIDs")]
        public override Links DeviceIDLinks { get; set; }

        /// <summary>
        ///   Gets or sets the entity references.
        /// </summary>
        /// <value>
        ///   The entity references.
        /// </value>
        /// <remarks>The relationship from entity to entity where this instance is the 'entity-side' of the relationship.</remarks>
        [Association(@"Entity")]
        [In8UIColumnLabel(ResourceName = @"resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = @"resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Strings))]
        [In8UIPropertyLabel(ResourceName = @"resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = @"resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Display(Name = @"resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ShortName = @"resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", Description = @"resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", Prompt = @"resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", GroupName = @"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [LinkProperty(@"EntityLinks")]
        [Relationship(RelationshipTypeObject1 = RelationshipType.Sequence, RelationshipTypeObject2 = RelationshipType.Distinct, RelationshipTypesLocked = true)]
        [System.ComponentModel.Browsable(false)]
        public override ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> Entities
        {
            get => this.entities;
            set => this.ChangeProperty(ref this.entities, value);
        }

        /// <summary>
        ///   Provides a link to the <see cref="P:SolreTro.Entities.ViewModel.DeviceIDViewModel.Entities"/> property.
        /// </summary>
        [SourceProperty(@"Entities")]
        public override Links EntityLinks { get; set; }

        /// <summary>
        ///   Gets or sets the related entity references.
        /// </summary>
        /// <value>
        ///   The related entity references.
        /// </value>
        /// <remarks>The relationship from entity to entity where this instance is the 'related-entity-side' of the relationship.</remarks>
        [Association(@"RelatedEntity")]
        [In8UIColumnLabel(ResourceName = @"resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = @"resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Strings))]
        [In8UIPropertyLabel(ResourceName = @"resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = @"resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Display(Name = @"resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ShortName = @"resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Description = @"resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Prompt = @"resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", GroupName = @"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [LinkProperty(@"RelatedEntityLinks")]
        [Relationship(RelationshipTypeObject1 = RelationshipType.Sequence, RelationshipTypeObject2 = RelationshipType.Distinct, RelationshipTypesLocked = true)]
        [System.ComponentModel.Browsable(false)]
        public override ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> RelatedEntities
        {
            get => this.relatedEntities;
            set => this.ChangeProperty(ref this.relatedEntities, value);
        }

        /// <summary>
        ///   Provides a link to the <see cref="P:SolreTro.Entities.ViewModel.DeviceIDViewModel.RelatedEntities"/> property.
        /// </summary>
        [SourceProperty(@"RelatedEntities")]
        public override Links RelatedEntityLinks { get; set; }

        /// <summary>
        ///   Gets or sets the action items.
        /// </summary>
        /// <value>
        ///   The action items.
        /// </value>
        /// <remarks>Action items that are related to this <see cref="T:SolreTro.Project.IActionable"/>.</remarks>
        [Association(@"ActionItem")]
        [In8UIColumnLabel(ResourceName = @"resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = @"resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Strings))]
        [In8UIPropertyLabel(ResourceName = @"resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = @"resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Display(Name = @"resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ShortName = @"resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", Description = @"resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", Prompt = @"resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", GroupName = @"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [LinkProperty(@"ActionItemLinks")]
        [System.ComponentModel.Browsable(false)]
        public override ICollection<IActionItem> ActionItems
        {
            get => this.actionItems;
            set => this.ChangeProperty(ref this.actionItems, value);
        }

        /// <summary>
        ///   Provides a link to the <see cref="P:SolreTro.Entities.ViewModel.DeviceIDViewModel.ActionItems"/> property.
        /// </summary>
        [SourceProperty(@"ActionItems")]
        public override Links ActionItemLinks { get; set; }

        /// <summary>
        /// Gets or sets the entity identifier references.
        /// </summary>
        /// <value>
        /// The entity identifier references.
        /// </value>
        [Association(@"EntityIdentifier")]
        [In8UIColumnLabel(ResourceName = @"resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = @"resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Strings))]
        [In8UIPropertyLabel(ResourceName = @"resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = @"resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Display(Name = @"resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ShortName = @"resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", Description = @"resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", Prompt = @"resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", GroupName = @"resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [LinkProperty(@"EntityIdentifierLinks")]
        [Relationship(RelationshipTypeObject1 = RelationshipType.Sequence, RelationshipTypeObject2 = RelationshipType.Distinct, RelationshipTypesLocked = true)]
        [System.ComponentModel.Browsable(false)]
        public override ICollection<IEntityIdentifier> EntityIdentifiers
        {
            get => this.entityIdentifiers;
            set => this.ChangeProperty(ref this.entityIdentifiers, value);
        }

        /// <summary>
        /// Provides a link to the <see cref="P:SolreTro.Entities.ViewModel.DeviceIDViewModel.EntityIdentifiers"/> property.
        /// </summary>
        [SourceProperty(@"EntityIdentifiers")]
        public override Links EntityIdentifierLinks { get; set; }
        #endregion

        #region Methods

        /// <summary>
        ///   Creates a new instance of the <see cref="DeviceIDViewModel"/> class with its defaults set.
        /// </summary>
        /// <returns>A new instance of the <see cref="DeviceIDViewModel"/> class.</returns>
        public static DeviceIDViewModel CreateWithDefaults()
        {
            var instance = new DeviceIDViewModel();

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
        ///   Instantiates the collection properties for this instance.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();

            this.Entities = new ObservableCollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>>();
            this.RelatedEntities = new ObservableCollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>>();
            this.ActionItems = new ObservableCollection<IActionItem>();
            this.EntityIdentifiers = new ObservableCollection<IEntityIdentifier>();
        }

        /// <summary>
        /// Raises the change of dependent properties when a property changes.
        /// </summary>
        /// <param name="propertyName">The name of the property that changed</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == @"Description")
            {
                this.RaisePropertyChanged(@"DisplayDescription");
            }
        }
        #endregion
    }
}
