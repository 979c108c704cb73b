/*
 * Holds the editable data of one entity whose type is a free-text UserDefinedEntityType, together
 * with four relationship collections, and exposes read-only strings derived from that data for
 * display. Writable properties store into private fields through the inherited ChangeProperty
 * call. EntityTypeDescription and DisplayDescription just return UserDefinedEntityType and
 * Description, and OnPropertyChanged re-announces them when their source name comes through. Each
 * collection property is paired with a Links auto-property by matching names in
 * LinkPropertyAttribute and SourcePropertyAttribute. CreateWithDefaults builds an instance and
 * raises IsLoading while SetDefaults installs empty ObservableCollection instances, then clears
 * the flag.
 */
namespace SolreTro.Entities.ViewModel
{
    using SolreTro.Annotations.Attributes;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// The class attributes are metadata only, and nothing in this class reads them. The
    /// singular-name and class-description attributes point at the same Strings resource key, while
    /// the plural name uses a different one. The interface list lets any consumer of IOtherEntity,
    /// IEntity, IKeyedObjectBase or IUserCreatable take this view model directly.
    /// </summary>
    [In8UISupportsCustomIconAttribute(true)]
    [SearchCategoryAttribute(CategoryName="Entity")]
    [In8UIClassDescriptionAttribute(ResourceName="resource84E9BDAD78555E400FDD3130FCFFCDA37E533D1FEACE430520B760BB908069BD", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [In8UISingularNameAttribute(ResourceName="resource84E9BDAD78555E400FDD3130FCFFCDA37E533D1FEACE430520B760BB908069BD", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [In8UIPluralNameAttribute(ResourceName="resource3175060FB408057F5005A5EA0DB8FE98D40B732494F77E7298743A33E559D2C4", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
    [In8UIClassCanvasObjectAttribute(ShowOnCanvas=true)]
    [In8UIUserCreateAttribute(CanUserCreate=true)]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class OtherEntityViewModel : global::SolreTro.Entities.ViewModel.EntityViewModel, global::SolreTro.Entities.IOtherEntity, global::SolreTro.DataTypes.IKeyedObjectBase, global::SolreTro.Entities.IEntity, global::SolreTro.Project.IUserCreatable {
        
        /// <summary>
        /// Backing store for Description. In this class it is written only by the Description
        /// setter, so each change passes through ChangeProperty with the name "Description".
        /// </summary>
        private string description;
        
        /// <summary>
        /// Backing store for UserDefinedEntityType, the free-text value that EntityTypeDescription
        /// returns unchanged.
        /// </summary>
        private string userDefinedEntityType;
        
        /// <summary>
        /// Backing store for Entities. Each element is a qualified relationship between two IEntity
        /// objects and carries a collection of IQualifier values. The field has no initializer, so
        /// it reads null until something such as SetDefaults assigns it.
        /// </summary>
        private global::System.Collections.Generic.ICollection<global::SolreTro.DataTypes.IQualifiedRelationship<global::SolreTro.Entities.IEntity, global::SolreTro.Entities.IEntity, global::System.Collections.Generic.ICollection<global::SolreTro.DataTypes.IQualifier>>> entities;
        
        /// <summary>
        /// Backing store for RelatedEntities. It has the same element type as entities, but
        /// SetDefaults gives it its own empty collection, separate from the one in entities.
        /// </summary>
        private global::System.Collections.Generic.ICollection<global::SolreTro.DataTypes.IQualifiedRelationship<global::SolreTro.Entities.IEntity, global::SolreTro.Entities.IEntity, global::System.Collections.Generic.ICollection<global::SolreTro.DataTypes.IQualifier>>> relatedEntities;
        
        /// <summary>
        /// Backing store for ActionItems. It stays null until assigned, and SetDefaults gives it an
        /// empty ObservableCollection of IActionItem.
        /// </summary>
        private global::System.Collections.Generic.ICollection<global::SolreTro.Project.IActionItem> actionItems;
        
        /// <summary>
        /// Backing store for EntityIdentifiers. It stays null until assigned, and SetDefaults gives
        /// it an empty ObservableCollection of IEntityIdentifier.
        /// </summary>
        private global::System.Collections.Generic.ICollection<global::SolreTro.Entities.IEntityIdentifier> entityIdentifiers;
        
        /// <summary>
        /// Required and StringLength(250) take effect only when a DataAnnotations validator runs;
        /// the setter itself stores any value, even null or a 300-character string. Under such a
        /// validator, null, empty and whitespace-only strings fail Required, since it disallows
        /// empty strings by default. A 251-character string fails the length rule, while 250
        /// passes. Column position and sequence are both 2, one above UserDefinedEntityType's 1.
        /// </summary>
        [In8UIRequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [In8UIStringLengthValidationAttribute(250)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [In8UIPropertyLabelAttribute(ResourceName="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resourceAEA6EE6C9B168024E3A7AD3356D850E9527C411BB26618A586548A7A9287B698", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ShortName="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description="resourceAEA6EE6C9B168024E3A7AD3356D850E9527C411BB26618A586548A7A9287B698", Prompt="resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED12" +
            "0", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC" +
            "1", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [In8UIVisibleAttribute()]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.MergablePropertyAttribute(true)]
        [In8UIColumnPositionAttribute(2)]
        [In8UISequenceAttribute(Sequence=2, SequenceType=global::SolreTro.Annotations.Attributes.UISequenceType.Properties)]
        [In8UICasingAttribute(CasingType=global::SolreTro.Annotations.Attributes.StringCasingType.None)]
        public override string Description {
            get {
                return this.description;
            }
            set {
                // ChangeProperty gets the field by reference, so it can write the new value into
                // description itself. The literal "Description" is the same string
                // OnPropertyChanged tests before re-raising DisplayDescription, so renaming one
                // without the other breaks that link.
                this.ChangeProperty(ref this.description, value, "Description");
            }
        }
        
        /// <summary>
        /// Carries the same Required and 250-character DataAnnotations rules as Description and
        /// shares its description resource key. Its label and watermark keys are the ones
        /// EntityTypeDescription below also uses.
        /// </summary>
        [In8UIRequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [In8UIStringLengthValidationAttribute(250)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [In8UIPropertyLabelAttribute(ResourceName="resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resourceAEA6EE6C9B168024E3A7AD3356D850E9527C411BB26618A586548A7A9287B698", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource2AF68C0D696A07E2B4CAB8AA858CC79E770FDA9F0E288F78A7CA1D86F21EAF9D", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1", ShortName="resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1", Description="resourceAEA6EE6C9B168024E3A7AD3356D850E9527C411BB26618A586548A7A9287B698", Prompt="resource2AF68C0D696A07E2B4CAB8AA858CC79E770FDA9F0E288F78A7CA1D86F21EAF9D", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC" +
            "1", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [In8UIVisibleAttribute()]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.MergablePropertyAttribute(true)]
        [In8UIColumnPositionAttribute(1)]
        [In8UISequenceAttribute(Sequence=1, SequenceType=global::SolreTro.Annotations.Attributes.UISequenceType.Properties)]
        [In8UICasingAttribute(CasingType=global::SolreTro.Annotations.Attributes.StringCasingType.None)]
        public virtual string UserDefinedEntityType {
            get {
                return this.userDefinedEntityType;
            }
            set {
                // Passes the name "UserDefinedEntityType", which OnPropertyChanged maps to a
                // follow-up notice for EntityTypeDescription.
                this.ChangeProperty(ref this.userDefinedEntityType, value, "UserDefinedEntityType");
            }
        }
        
        /// <summary>
        /// A derived, read-only view of UserDefinedEntityType with no setter or backing field. It
        /// is marked NotMapped for Entity Framework and In8DoNotPersist, and it names its source in
        /// DependentPropertyAttribute. Because it stores nothing, its change notice comes from
        /// OnPropertyChanged raising it by name when UserDefinedEntityType changes.
        /// </summary>
        [In8UIPropertyLabelAttribute(ResourceName="resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resource75EEFC7A577F90082858DDC423B2420F76DAC4AF1FDF24EF65B3F1A53D9C6840", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource2AF68C0D696A07E2B4CAB8AA858CC79E770FDA9F0E288F78A7CA1D86F21EAF9D", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1", ShortName="resource89FE7B3F8554B4DAE6A9BB5B157318F532C67FC19F638890D93BEDE7DC29DBC1", Description="resource75EEFC7A577F90082858DDC423B2420F76DAC4AF1FDF24EF65B3F1A53D9C6840", Prompt="resource2AF68C0D696A07E2B4CAB8AA858CC79E770FDA9F0E288F78A7CA1D86F21EAF9D", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC" +
            "1", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [In8UIVisibleAttribute()]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.MergablePropertyAttribute(true)]
        [DependentPropertyAttribute("UserDefinedEntityType")]
        [In8DoNotPersistAttribute()]
        [In8UIColumnPositionAttribute(2)]
        [System.ComponentModel.DataAnnotations.Schema.NotMappedAttribute()]
        [In8UICasingAttribute(CasingType=global::SolreTro.Annotations.Attributes.StringCasingType.None)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        public override string EntityTypeDescription {
            get {
                // Reads the current value on every call, so it is null whenever
                // UserDefinedEntityType is null. For example, after UserDefinedEntityType is set
                // to "Vendor", this returns "Vendor".
                return this.UserDefinedEntityType;
            }
        }
        
        /// <summary>
        /// A read-only mirror of Description, tied to it through DependentPropertyAttribute. Unlike
        /// EntityTypeDescription, it is not marked NotMapped or In8DoNotPersist.
        /// </summary>
        [In8UIPropertyLabelAttribute(ResourceName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resource1F05D8D5BCE4AFFD0CC191FA674EA2CC4FB84429B516703B1D36B92D600C8B46", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description="resource1F05D8D5BCE4AFFD0CC191FA674EA2CC4FB84429B516703B1D36B92D600C8B46", Prompt="resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC" +
            "1", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [In8UIVisibleAttribute()]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.MergablePropertyAttribute(true)]
        [DependentPropertyAttribute("Description")]
        [In8UICasingAttribute(CasingType=global::SolreTro.Annotations.Attributes.StringCasingType.None)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        public override string DisplayDescription {
            get {
                // Reads through the Description property rather than the field, so a subclass
                // override of Description would also feed this value.
                return this.Description;
            }
        }
        
        [In8UIPropertyLabelAttribute(ResourceName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description="resource217F3678674185135017D8A207B404B55B204D771B400F9CE15082B4D8091656", Prompt="resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC" +
            "1", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [In8UIVisibleAttribute()]
        [System.ComponentModel.BrowsableAttribute(false)]
        [System.ComponentModel.MergablePropertyAttribute(true)]
        [In8UICasingAttribute(CasingType=global::SolreTro.Annotations.Attributes.StringCasingType.None)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        public override string DetailDescription {
            get {
                // Always returns an empty string, never null. OnPropertyChanged has no branch for
                // this property, because its value never changes.
                return string.Empty;
            }
        }
        
        /// <summary>
        /// AssociationAttribute names this association "Entity", and LinkPropertyAttribute points
        /// at EntityLinks, whose SourcePropertyAttribute points back here. Both names must be kept
        /// in step if either property is renamed. RelationshipAttribute sets side one as Optional
        /// and side two as Many, with RelationshipTypesLocked set.
        /// </summary>
        [In8UIPropertyLabelAttribute(ResourceName="resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ShortName="resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", Description="resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", Prompt="resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC" +
            "1", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [AssociationAttribute("Entity", null, null)]
        [In8UIVisibleAttribute()]
        [System.ComponentModel.BrowsableAttribute(false)]
        [LinkPropertyAttribute("EntityLinks")]
        [SolreTro.DataTypes.Annotations.RelationshipAttribute(RelationshipTypeObject2=global::SolreTro.DataTypes.RelationshipType.Many, RelationshipTypesLocked=true, RelationshipTypeObject1=global::SolreTro.DataTypes.RelationshipType.Optional)]
        public override System.Collections.Generic.ICollection<global::SolreTro.DataTypes.IQualifiedRelationship<global::SolreTro.Entities.IEntity, global::SolreTro.Entities.IEntity, global::System.Collections.Generic.ICollection<global::SolreTro.DataTypes.IQualifier>>> Entities {
            get {
                return this.entities;
            }
            set {
                // Only replacing the whole collection goes through ChangeProperty. Adding or
                // removing items in the current collection never reaches this setter.
                this.ChangeProperty(ref this.entities, value, "Entities");
            }
        }
        
        /// <summary>
        /// An auto-property with no ChangeProperty call, so assigning it raises no notification
        /// from this class. SetDefaults here does not assign it.
        /// </summary>
        [SourcePropertyAttribute("Entities")]
        public override global::SolreTro.DataTypes.Links EntityLinks {
            get;
            set;
        }
        
        /// <summary>
        /// Has the same Optional-to-Many locked relationship as Entities, but uses the association
        /// "RelatedEntity" and is paired with RelatedEntityLinks.
        /// </summary>
        [In8UIPropertyLabelAttribute(ResourceName="resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ShortName="resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Description="resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Prompt="resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC" +
            "1", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [AssociationAttribute("RelatedEntity", null, null)]
        [In8UIVisibleAttribute()]
        [System.ComponentModel.BrowsableAttribute(false)]
        [LinkPropertyAttribute("RelatedEntityLinks")]
        [SolreTro.DataTypes.Annotations.RelationshipAttribute(RelationshipTypeObject2=global::SolreTro.DataTypes.RelationshipType.Many, RelationshipTypesLocked=true, RelationshipTypeObject1=global::SolreTro.DataTypes.RelationshipType.Optional)]
        public override System.Collections.Generic.ICollection<global::SolreTro.DataTypes.IQualifiedRelationship<global::SolreTro.Entities.IEntity, global::SolreTro.Entities.IEntity, global::System.Collections.Generic.ICollection<global::SolreTro.DataTypes.IQualifier>>> RelatedEntities {
            get {
                return this.relatedEntities;
            }
            set {
                this.ChangeProperty(ref this.relatedEntities, value, "RelatedEntities");
            }
        }
        
        /// <summary>
        /// Linked back to RelatedEntities through SourcePropertyAttribute. Like EntityLinks, it is
        /// a plain auto-property with no change notification.
        /// </summary>
        [SourcePropertyAttribute("RelatedEntities")]
        public override global::SolreTro.DataTypes.Links RelatedEntityLinks {
            get;
            set;
        }
        
        /// <summary>
        /// Unlike the other three collections, this one has no RelationshipAttribute. It uses the
        /// association "ActionItem" and is paired with ActionItemLinks.
        /// </summary>
        [In8UIPropertyLabelAttribute(ResourceName="resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", ShortName="resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", Description="resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", Prompt="resourceF0927C83366E7808D5ACC47A75290A07FA006158BFE818698653A33A66D0193D", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC" +
            "1", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [AssociationAttribute("ActionItem", null, null)]
        [In8UIVisibleAttribute()]
        [System.ComponentModel.BrowsableAttribute(false)]
        [LinkPropertyAttribute("ActionItemLinks")]
        public override System.Collections.Generic.ICollection<global::SolreTro.Project.IActionItem> ActionItems {
            get {
                return this.actionItems;
            }
            set {
                this.ChangeProperty(ref this.actionItems, value, "ActionItems");
            }
        }
        
        /// <summary>
        /// Linked back to ActionItems by name. Assigning it goes around ChangeProperty.
        /// </summary>
        [SourcePropertyAttribute("ActionItems")]
        public override global::SolreTro.DataTypes.Links ActionItemLinks {
            get;
            set;
        }
        
        /// <summary>
        /// Holds IEntityIdentifier items under the association "EntityIdentifier", with the same
        /// locked Optional-to-Many relationship as Entities and RelatedEntities.
        /// </summary>
        [In8UIPropertyLabelAttribute(ResourceName="resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [System.ComponentModel.DataAnnotations.DisplayAttribute(Name="resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", ShortName="resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", Description="resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", Prompt="resourceE560ECB7736B92740F3B8D3403453AEA31892C018359794C7DE7420F2A09FF9A", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC" +
            "1", ResourceType=typeof(global::SolreTro.Entities.ViewModel.Properties.Strings))]
        [AssociationAttribute("EntityIdentifier", null, null)]
        [In8UIVisibleAttribute()]
        [System.ComponentModel.BrowsableAttribute(false)]
        [LinkPropertyAttribute("EntityIdentifierLinks")]
        [SolreTro.DataTypes.Annotations.RelationshipAttribute(RelationshipTypeObject2=global::SolreTro.DataTypes.RelationshipType.Many, RelationshipTypesLocked=true, RelationshipTypeObject1=global::SolreTro.DataTypes.RelationshipType.Optional)]
        public override System.Collections.Generic.ICollection<global::SolreTro.Entities.IEntityIdentifier> EntityIdentifiers {
            get {
                return this.entityIdentifiers;
            }
            set {
                this.ChangeProperty(ref this.entityIdentifiers, value, "EntityIdentifiers");
            }
        }
        
        /// <summary>
        /// Linked back to EntityIdentifiers by name. Like the other Links properties, SetDefaults
        /// here does not assign it.
        /// </summary>
        [SourcePropertyAttribute("EntityIdentifiers")]
        public override global::SolreTro.DataTypes.Links EntityIdentifierLinks {
            get;
            set;
        }
        
        /// <summary>
        /// Builds an instance whose four collections are empty rather than null. IsLoading is set
        /// to true before SetDefaults runs, so every setter call inside SetDefaults happens while
        /// the flag is up. The try/finally resets the flag whether SetDefaults returns normally or
        /// throws.
        /// </summary>
        public static OtherEntityViewModel CreateWithDefaults() {
            OtherEntityViewModel newOtherEntityViewModel = new OtherEntityViewModel();
            try {
                newOtherEntityViewModel.IsLoading = true;
                newOtherEntityViewModel.SetDefaults();
                // The return value is captured first and the finally block runs afterwards, so the
                // caller gets the object with IsLoading already back to false.
                return newOtherEntityViewModel;
            }
            finally {
                // This also runs if SetDefaults throws, in which case the exception propagates and
                // no instance is returned.
                newOtherEntityViewModel.IsLoading = false;
            }
        }
        
        /// <summary>
        /// The base defaults run first, then each collection property gets a new empty
        /// ObservableCollection through its setter, overwriting whatever the base call left in
        /// those four properties. Description, UserDefinedEntityType and the four Links properties
        /// are not assigned here. Calling this again on a live object swaps in fresh empty
        /// collections and drops the old items.
        /// </summary>
        public override void SetDefaults() {
            base.SetDefaults();
            // ObservableCollection satisfies the ICollection property type and raises its own
            // collection-changed events when items are added or removed.
            this.Entities = new global::System.Collections.ObjectModel.ObservableCollection<global::SolreTro.DataTypes.IQualifiedRelationship<global::SolreTro.Entities.IEntity, global::SolreTro.Entities.IEntity, global::System.Collections.Generic.ICollection<global::SolreTro.DataTypes.IQualifier>>>();
            this.RelatedEntities = new global::System.Collections.ObjectModel.ObservableCollection<global::SolreTro.DataTypes.IQualifiedRelationship<global::SolreTro.Entities.IEntity, global::SolreTro.Entities.IEntity, global::System.Collections.Generic.ICollection<global::SolreTro.DataTypes.IQualifier>>>();
            this.ActionItems = new global::System.Collections.ObjectModel.ObservableCollection<global::SolreTro.Project.IActionItem>();
            this.EntityIdentifiers = new global::System.Collections.ObjectModel.ObservableCollection<global::SolreTro.Entities.IEntityIdentifier>();
        }
        
        /// <summary>
        /// The base handles the incoming name first, then this method re-raises the derived names
        /// whose getters read the changed property. For example, a change named "Description"
        /// produces a second notice for "DisplayDescription", while a change named "Entities"
        /// matches neither test and adds nothing. The comparisons are exact and case-sensitive, so
        /// "description" would not match.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName) {
            base.OnPropertyChanged(propertyName);
            if ((propertyName == "Description")) {
                // DisplayDescription has no setter and no field, so a listener bound to it relies
                // on this call to learn that Description changed.
                base.RaisePropertyChanged("DisplayDescription");
            }
            if ((propertyName == "UserDefinedEntityType")) {
                // The same pattern applies to EntityTypeDescription, which returns
                // UserDefinedEntityType. The two tests are independent, and no single name
                // satisfies both.
                base.RaisePropertyChanged("EntityTypeDescription");
            }
        }
    }
}
