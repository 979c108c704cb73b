using SolreTro.Annotations.Attributes;
using SolreTro.Collections;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Annotations;
using SolreTro.Entities.ViewModel.Properties;
using SolreTro.Project;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;

namespace SolreTro.Entities.ViewModel
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    [In8UISupportsCustomIcon(true)]
    [SearchCategory(CategoryName = "Entity")]
    [In8UIClassDescription(ResourceName = nameof(Strings.resource09BF25EF308336338EA33F83D6E4F4A0E5345E5D43D397864A8F5D0E6B9B923C), ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = nameof(Strings.resource09BF25EF308336338EA33F83D6E4F4A0E5345E5D43D397864A8F5D0E6B9B923C), ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = nameof(Strings.resource33F2B7511EDFE2003E1A6840227DAECEE620C8DEEAF3E7174D3EEB7C0DC74019), ResourceType = typeof(Strings))]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [In8UIUserCreate(CanUserCreate = true)]
    [In8UIIconGlyph(ResourceKey = "eMailGlyph", ResourceUri = "pack://application:,,,/SolreTro.Entities.ViewModel;V1.0.0;c4430964a8ffe078;component/Icons/Glyphs.xaml")]
    public class EmailViewModel : EntityViewModel, IEmail
    {
        private string description;
        private System.Collections.Generic.ICollection<IQualifiedRelationship<IEntity, IEntity, System.Collections.Generic.ICollection<IQualifier>>> entities;
        private System.Collections.Generic.ICollection<IQualifiedRelationship<IEntity, IEntity, System.Collections.Generic.ICollection<IQualifier>>> relatedEntities;
        private System.Collections.Generic.ICollection<IActionItem> actionItems;
        private System.Collections.Generic.ICollection<IEntityIdentifier> entityIdentifiers;
        #region Description

        [In8UIRequired]
        [System.ComponentModel.DataAnnotations.Required]
        [In8UIStringLengthValidation(250)]
        [System.ComponentModel.DataAnnotations.StringLength(250)]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource9A8B7E9004ADBCF6EB1EC878871908F8C756BCE7AED116E3CF1AC3C812C7C558), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource256D2EC75B54592C7551EB6AA87590A915055C12DDA475A79D0535513ECD10E9), ResourceType = typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), ShortName = nameof(Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), Description = nameof(Strings.resource9A8B7E9004ADBCF6EB1EC878871908F8C756BCE7AED116E3CF1AC3C812C7C558), Prompt = nameof(Strings.resource256D2EC75B54592C7551EB6AA87590A915055C12DDA475A79D0535513ECD10E9), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.MergableProperty(true)]
        [In8UIColumnPosition(1)]
        [In8UISequence(SequenceType = UISequenceType.Standard, Sequence = 1)]
        [In8UICasing(CasingType = SolreTro.Annotations.Attributes.StringCasingType.None)]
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
        #endregion

        #region EntityTypeDescription

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource5B7D40E0594FF4D2A1FFE567C4EE99A979DD0570150C5833F51A7BBF9B2D7611), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource2AF68C0D696A07E2B4CAB8AA858CC79E770FDA9F0E288F78A7CA1D86F21EAF9D), ResourceType = typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1), ShortName = nameof(Strings.resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1), Description = nameof(Strings.resource5B7D40E0594FF4D2A1FFE567C4EE99A979DD0570150C5833F51A7BBF9B2D7611), Prompt = nameof(Strings.resource2AF68C0D696A07E2B4CAB8AA858CC79E770FDA9F0E288F78A7CA1D86F21EAF9D), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [In8DoNotPersist]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.MergableProperty(true)]
        [In8UICasing(CasingType = SolreTro.Annotations.Attributes.StringCasingType.None)]
        [System.ComponentModel.ReadOnly(true)]
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public override string EntityTypeDescription
        {
            get
            {
                return Strings.resource075542B1CB429132C3396861993C9126FAEBCDB53547D50627DBAF4188B74D38;
            }
        }
        #endregion

        #region DisplayDescription

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource1F05D8D5BCE4AFFD0CC191FA674EA2CC4FB84429B516703B1D36B92D600C8B46), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0), ResourceType = typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ShortName = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), Description = nameof(Strings.resource1F05D8D5BCE4AFFD0CC191FA674EA2CC4FB84429B516703B1D36B92D600C8B46), Prompt = nameof(Strings.resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [DependentProperty(nameof(Description))]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.MergableProperty(true)]
        [In8UICasing(CasingType = SolreTro.Annotations.Attributes.StringCasingType.None)]
        [System.ComponentModel.ReadOnly(true)]
        public override string DisplayDescription
        {
            get
            {
                return this.Description;
            }
        }
        #endregion

        #region DetailDescription

        [In8UIPropertyLabel(ResourceName = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27), ResourceType = typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ShortName = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), Description = nameof(Strings.resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656), Prompt = nameof(Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.MergableProperty(true)]
        [In8UICasing(CasingType = SolreTro.Annotations.Attributes.StringCasingType.None)]
        [System.ComponentModel.ReadOnly(true)]
        public override string DetailDescription
        {
            get
            {
                return string.Empty;
            }
        }
        #endregion

        #region Emails

        [Association("Email", null, null)]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource969CCBD3CF6300ECD5C880459D81AE9027DF7517563184A1B8B15282DB230621), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource969CCBD3CF6300ECD5C880459D81AE9027DF7517563184A1B8B15282DB230621), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource969CCBD3CF6300ECD5C880459D81AE9027DF7517563184A1B8B15282DB230621), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource969CCBD3CF6300ECD5C880459D81AE9027DF7517563184A1B8B15282DB230621), ResourceType = typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resource969CCBD3CF6300ECD5C880459D81AE9027DF7517563184A1B8B15282DB230621), ShortName = nameof(Strings.resource969CCBD3CF6300ECD5C880459D81AE9027DF7517563184A1B8B15282DB230621), Description = nameof(Strings.resource969CCBD3CF6300ECD5C880459D81AE9027DF7517563184A1B8B15282DB230621), Prompt = nameof(Strings.resource969CCBD3CF6300ECD5C880459D81AE9027DF7517563184A1B8B15282DB230621), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [LinkProperty(nameof(EmailLinks))]
        public override System.Collections.Generic.ICollection<IQualifiedRelationship<IEntity, IEntity, System.Collections.Generic.ICollection<IQualifier>>> Emails
        {
            get
            {
                return new FilteredCollection<IQualifiedRelationship<IEntity, IEntity, System.Collections.Generic.ICollection<IQualifier>>, IQualifiedRelationship<IEntity, IEntity, System.Collections.Generic.ICollection<IQualifier>>>(this.RelatedEntities, item => item.Object2 is EmailViewModel);
            }
        }

        [SourceProperty(nameof(Emails))]
        public override SolreTro.DataTypes.Links EmailLinks { get; set; }
        
        #endregion

        #region Entities

        [Association("Entity", null, null)]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), ResourceType = typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), ShortName = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), Description = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), Prompt = nameof(Strings.resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [Relationship(RelationshipTypeObject1 = SolreTro.DataTypes.RelationshipType.Navigable, RelationshipTypeObject2 = SolreTro.DataTypes.RelationshipType.NonNavigable, RelationshipTypesLocked = true)]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [LinkProperty(nameof(EntityLinks))]
        public override System.Collections.Generic.ICollection<IQualifiedRelationship<IEntity, IEntity, System.Collections.Generic.ICollection<IQualifier>>> Entities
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
        public override SolreTro.DataTypes.Links EntityLinks { get; set; }
        
        #endregion

        #region RelatedEntities

        [Association("RelatedEntity", null, null)]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), ResourceType = typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), ShortName = nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), Description = nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), Prompt = nameof(Strings.resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [Relationship(RelationshipTypeObject1 = SolreTro.DataTypes.RelationshipType.Navigable, RelationshipTypeObject2 = SolreTro.DataTypes.RelationshipType.NonNavigable, RelationshipTypesLocked = true)]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [LinkProperty(nameof(RelatedEntityLinks))]
        public override System.Collections.Generic.ICollection<IQualifiedRelationship<IEntity, IEntity, System.Collections.Generic.ICollection<IQualifier>>> RelatedEntities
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
        public override SolreTro.DataTypes.Links RelatedEntityLinks { get; set; }
        
        #endregion

        #region ActionItems

        [Association("ActionItem", null, null)]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), ResourceType = typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), ShortName = nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), Description = nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), Prompt = nameof(Strings.resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [LinkProperty(nameof(ActionItemLinks))]
        public override System.Collections.Generic.ICollection<IActionItem> ActionItems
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
        public override SolreTro.DataTypes.Links ActionItemLinks { get; set; }
        
        #endregion

        #region EntityIdentifiers

        [Association("EntityIdentifier", null, null)]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), ResourceType = typeof(Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), ShortName = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), Description = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), Prompt = nameof(Strings.resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [Relationship(RelationshipTypeObject1 = SolreTro.DataTypes.RelationshipType.Navigable, RelationshipTypeObject2 = SolreTro.DataTypes.RelationshipType.NonNavigable, RelationshipTypesLocked = true)]
        [In8UIVisible]
        [System.ComponentModel.Browsable(false)]
        [LinkProperty(nameof(EntityIdentifierLinks))]
        public override System.Collections.Generic.ICollection<IEntityIdentifier> EntityIdentifiers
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
        public override SolreTro.DataTypes.Links EntityIdentifierLinks { get; set; }
        
        #endregion

        /// <summary>
        /// Can be used to create an instance of <see cref="EmailViewModel" /> with default values set according to the annotations.
        /// </summary>
        /// <returns> A new instance of <see cref="EmailViewModel" />.</returns>
        public static EmailViewModel CreateWithDefaults()
        {
            var entityViewModel = new EmailViewModel();

            try
            {
                entityViewModel.IsLoading = true;
                entityViewModel.SetDefaults();
                return entityViewModel;
            }
            finally
            {
                entityViewModel.IsLoading = false;
            }
        }

        public override void SetDefaults()
        {
            base.SetDefaults();
            this.Entities = new ObservableCollection<IQualifiedRelationship<IEntity, IEntity, System.Collections.Generic.ICollection<IQualifier>>>();
            this.RelatedEntities = new ObservableCollection<IQualifiedRelationship<IEntity, IEntity, System.Collections.Generic.ICollection<IQualifier>>>();
            this.ActionItems = new ObservableCollection<IActionItem>();
            this.EntityIdentifiers = new ObservableCollection<IEntityIdentifier>();
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            
             if (propertyName == nameof(this.Description))
            {
                this.RaisePropertyChanged(nameof(this.DisplayDescription));
            }
        }
    }
}
