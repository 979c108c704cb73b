// If you would like to override the initialization, replace every instance of:
// 3.0.0
// with
// 3.0.0-overriden 
// This will prevent generation of the initialization. Once it has been overriden
// new generations of the model will not modify the code. You need to do this by 
// removing SourceMaps from the originating project and increasing the
// configuration version number.

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    using global::System.ComponentModel.DataAnnotations;
    using global::System.Collections.Generic;
     using global::SolreTro.DataTypes;

    /// <summary>
    /// EntityIdentifierConfiguration to hold the identifying values associated with an entity
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    [global::SolreTro.Annotations.Attributes.SearchCategoryAttribute(CategoryName=@"Entity Qualifier")]
    [global::SolreTro.Annotations.Attributes.In8UIClassDescriptionAttribute(ResourceName = "resourceEEBC78E7F63C5824746DC8CF37D3703A10D0777BFDEDF3B4C328943C6C989FA9", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [global::SolreTro.Annotations.Attributes.In8UISingularNameAttribute(ResourceName = "resourceEEBC78E7F63C5824746DC8CF37D3703A10D0777BFDEDF3B4C328943C6C989FA9", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [global::SolreTro.Annotations.Attributes.In8UIPluralNameAttribute(ResourceName = "resource96B23723A20392403C27559B160E130B23DF7978A6ACE27850C6C8DAC91F5C7F", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [global::SolreTro.Annotations.Attributes.MetadataListSettingsAttribute(CanAdd = false, CanUpdate = false, CanDelete = false)]
    [global::SolreTro.Annotations.Attributes.In8UIClassCanvasObjectAttribute(ShowOnCanvas = true)]
    public class EntityIdentifierViewModel: global::SolreTro.Entities.ViewModel.EntityIdentifierViewModel, global::SolreTro.ConfigurationPackage.Investigation.IEntityIdentifier
    {
        /// <summary>
        /// Holds the identifying values of one entity as an editable view model built on the shared
        /// base entity-identifier view model. Seven private fields back seven public properties:
        /// each getter returns its field, and each setter passes the field by ref to the inherited
        /// ChangeProperty. Each data property is tied to a companion Link or Links property only by
        /// matching strings, LinkPropertyAttribute on one side and SourcePropertyAttribute on the
        /// other. CreateWithDefaults raises IsLoading, runs SetDefaults and lowers the flag again.
        /// SetDefaults runs the base defaults first and then gives the five collection properties
        /// fresh empty observable collections.
        /// </summary>
        private global::System.Collections.Generic.ICollection<global::SolreTro.DataTypes.IQualifiedRelationship<global::SolreTro.Entities.IEntity, global::SolreTro.Entities.IEntity, global::System.Collections.Generic.ICollection<IQualifier>>> entities;
        /// <summary>
        /// Backing store for RelatedEntities. It has the same element type as entities, so the two
        /// collections differ only in the property, association name and resource keys they sit
        /// behind, not in type.
        /// </summary>
        private global::System.Collections.Generic.ICollection<global::SolreTro.DataTypes.IQualifiedRelationship<global::SolreTro.Entities.IEntity, global::SolreTro.Entities.IEntity, global::System.Collections.Generic.ICollection<IQualifier>>> relatedEntities;
        /// <summary>
        /// Backing store for Evidences. Each element is a qualified relationship between two
        /// IEvidence objects, with ICollection&lt;IQualifier&gt; as its third type argument.
        /// </summary>
        private global::System.Collections.Generic.ICollection<global::SolreTro.DataTypes.IQualifiedRelationship<global::SolreTro.ConfigurationPackage.Investigation.IEvidence, global::SolreTro.ConfigurationPackage.Investigation.IEvidence, global::System.Collections.Generic.ICollection<IQualifier>>> evidences;
        /// <summary>
        /// Backing store for RelatedEvidences, with the same element type as evidences. Like that
        /// pair, these two collections are told apart only by the members that expose them.
        /// </summary>
        private global::System.Collections.Generic.ICollection<global::SolreTro.DataTypes.IQualifiedRelationship<global::SolreTro.ConfigurationPackage.Investigation.IEvidence, global::SolreTro.ConfigurationPackage.Investigation.IEvidence, global::System.Collections.Generic.ICollection<IQualifier>>> relatedEvidences;
        /// <summary>
        /// Backing store for the overridden Entity property. Because Entity is an override, every
        /// read or write through that property, including one made from base-class code, uses this
        /// field.
        /// </summary>
        private global::SolreTro.Entities.IEntity entity;
        /// <summary>
        /// Backing store for IdentifierEvidences. It is a plain collection of IEvidence rather than
        /// of qualified relationships.
        /// </summary>
        private global::System.Collections.Generic.ICollection<global::SolreTro.ConfigurationPackage.Investigation.IEvidence> identifierEvidences;
        /// <summary>
        /// Backing store for the overridden EntityIdentifierType property. As with entity, any
        /// assignment made through a base-typed reference lands in this field.
        /// </summary>
        private global::SolreTro.Entities.IEntityIdentifierType entityIdentifierType;

        /// <summary>
        /// BrowsableAttribute(false) hides the property from standard property grids. The Display
        /// texts are resource keys resolved on the Strings resource type. GroupName uses the same
        /// key on every property in this class, so they all fall into one display group.
        /// LinkPropertyAttribute names EntityLinks only as a string, so renaming either property
        /// means updating this string and the SourcePropertyAttribute on EntityLinks together.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
            [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
            [global::SolreTro.DataTypes.Annotations.RelationshipAttribute(RelationshipTypeObject1 = RelationshipType.Parent,RelationshipTypeObject2 = RelationshipType.Children,RelationshipTypesLocked = true)]
            [global::SolreTro.Annotations.Attributes.AssociationAttribute(Name="Entity",ThisKey=null, OtherKey=null)]
            [Display(Name = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ShortName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", Description = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", Prompt = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
            [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
            [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
            [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
            [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource2ED3BB60C9AF04774F0EA421F81BD64E65083C969A43360C5887B6E17D050794", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
            [global::SolreTro.Annotations.Attributes.LinkPropertyAttribute("EntityLinks")]
        public virtual global::System.Collections.Generic.ICollection<global::SolreTro.DataTypes.IQualifiedRelationship<global::SolreTro.Entities.IEntity, global::SolreTro.Entities.IEntity, global::System.Collections.Generic.ICollection<IQualifier>>> Entities
        {
            // Returns the stored reference as is, with no lazy creation. In this class, only
            // SetDefaults, reached through CreateWithDefaults, fills it with an empty collection.
            get => entities;
            // The value is written inside the inherited ChangeProperty, which receives the field
            // by ref. Assigning a new collection replaces the whole reference rather than merging
            // items into the old one.
            set => ChangeProperty(ref entities, value);
        }

        
        /// <summary>
        /// Paired with Entities only through the string "Entities". This is a plain auto-property,
        /// so in this class setting Entities does not touch it, and setting it does not touch
        /// Entities.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.SourcePropertyAttribute("Entities")]
        public virtual global::SolreTro.DataTypes.Links EntityLinks{ get; set; }
        
        /// <summary>
        /// Carries the same attribute set as Entities, including the locked Parent and Children
        /// relationship types. Only the association name RelatedEntity, the resource key and the
        /// link string RelatedEntityLinks differ.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
            [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
            [global::SolreTro.DataTypes.Annotations.RelationshipAttribute(RelationshipTypeObject1 = RelationshipType.Parent,RelationshipTypeObject2 = RelationshipType.Children,RelationshipTypesLocked = true)]
            [global::SolreTro.Annotations.Attributes.AssociationAttribute(Name="RelatedEntity",ThisKey=null, OtherKey=null)]
            [Display(Name = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ShortName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Description = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", Prompt = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
            [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
            [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
            [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
            [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource94E53AB4335AF72CC4DC944FCC438281B9610FAF2D1D4B2834C9B08100F86768", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
            [global::SolreTro.Annotations.Attributes.LinkPropertyAttribute("RelatedEntityLinks")]
        public virtual global::System.Collections.Generic.ICollection<global::SolreTro.DataTypes.IQualifiedRelationship<global::SolreTro.Entities.IEntity, global::SolreTro.Entities.IEntity, global::System.Collections.Generic.ICollection<IQualifier>>> RelatedEntities
        {
            get => relatedEntities;
            // Uses the same ChangeProperty path as the other setters, so whatever that inherited
            // method does on assignment applies to this collection in the same way.
            set => ChangeProperty(ref relatedEntities, value);
        }

        
        /// <summary>
        /// Companion of RelatedEntities, matched by the SourcePropertyAttribute string. Renaming
        /// RelatedEntities without changing this string breaks the pairing.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.SourcePropertyAttribute("RelatedEntities")]
        public virtual global::SolreTro.DataTypes.Links RelatedEntityLinks{ get; set; }
        
        /// <summary>
        /// Evidence relationships use the same locked Parent to Children relationship types as the
        /// entity collections. The association is named Evidence, and the link string points to
        /// EvidenceLinks.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
            [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
            [global::SolreTro.DataTypes.Annotations.RelationshipAttribute(RelationshipTypeObject1 = RelationshipType.Parent,RelationshipTypeObject2 = RelationshipType.Children,RelationshipTypesLocked = true)]
            [global::SolreTro.Annotations.Attributes.AssociationAttribute(Name="Evidence",ThisKey=null, OtherKey=null)]
            [Display(Name = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ShortName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", Description = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", Prompt = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
            [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
            [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
            [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
            [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
            [global::SolreTro.Annotations.Attributes.LinkPropertyAttribute("EvidenceLinks")]
        public virtual global::System.Collections.Generic.ICollection<global::SolreTro.DataTypes.IQualifiedRelationship<global::SolreTro.ConfigurationPackage.Investigation.IEvidence, global::SolreTro.ConfigurationPackage.Investigation.IEvidence, global::System.Collections.Generic.ICollection<IQualifier>>> Evidences
        {
            get => evidences;
            // Same setter path as Entities. Replacing the collection swaps the reference held in
            // evidences.
            set => ChangeProperty(ref evidences, value);
        }

        
        /// <summary>
        /// Companion of Evidences, matched through the string "Evidences". Like the other Links
        /// properties, it is an independent auto-property.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.SourcePropertyAttribute("Evidences")]
        public virtual global::SolreTro.DataTypes.Links EvidenceLinks{ get; set; }
        
        /// <summary>
        /// Mirrors Evidences, with the association name RelatedEvidence, its own resource key and
        /// the link string RelatedEvidenceLinks.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
            [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
            [global::SolreTro.DataTypes.Annotations.RelationshipAttribute(RelationshipTypeObject1 = RelationshipType.Parent,RelationshipTypeObject2 = RelationshipType.Children,RelationshipTypesLocked = true)]
            [global::SolreTro.Annotations.Attributes.AssociationAttribute(Name="RelatedEvidence",ThisKey=null, OtherKey=null)]
            [Display(Name = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", ShortName = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", Description = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", Prompt = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
            [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
            [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
            [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
            [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource1A2C499A5F089FEF6801AA619DEDFAA6AC618894330851951387B068B84BDDDB", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
            [global::SolreTro.Annotations.Attributes.LinkPropertyAttribute("RelatedEvidenceLinks")]
        public virtual global::System.Collections.Generic.ICollection<global::SolreTro.DataTypes.IQualifiedRelationship<global::SolreTro.ConfigurationPackage.Investigation.IEvidence, global::SolreTro.ConfigurationPackage.Investigation.IEvidence, global::System.Collections.Generic.ICollection<IQualifier>>> RelatedEvidences
        {
            get => relatedEvidences;
            // Writes through ChangeProperty into relatedEvidences, the same way Evidences writes
            // into evidences.
            set => ChangeProperty(ref relatedEvidences, value);
        }

        
        /// <summary>
        /// Companion of RelatedEvidences, matched by the SourcePropertyAttribute string.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.SourcePropertyAttribute("RelatedEvidences")]
        public virtual global::SolreTro.DataTypes.Links RelatedEvidenceLinks{ get; set; }
        
        /// <summary>
        /// Unlike the collection properties, this association is marked IsForeignKey=true, and it
        /// shares the association name EntityIdentifier with EntityIdentifierType. It overrides the
        /// base Entity and declares its own full attribute set, ending with the link string
        /// EntityLink.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
        [global::SolreTro.DataTypes.Annotations.RelationshipAttribute(RelationshipTypeObject1 = RelationshipType.Parent,RelationshipTypeObject2 = RelationshipType.Children,RelationshipTypesLocked = true)]
        [global::SolreTro.Annotations.Attributes.AssociationAttribute(Name="EntityIdentifier",ThisKey=null, OtherKey=null,IsForeignKey=true)]
        [Display(Name = "resourceAB4D295751B5CB6328CBEF255A3E1C44A48322B9A2A96628027C9AA276A183D8", ShortName = "resourceAB4D295751B5CB6328CBEF255A3E1C44A48322B9A2A96628027C9AA276A183D8", Description = "resourceAB4D295751B5CB6328CBEF255A3E1C44A48322B9A2A96628027C9AA276A183D8", Prompt = "resourceAB4D295751B5CB6328CBEF255A3E1C44A48322B9A2A96628027C9AA276A183D8", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resourceAB4D295751B5CB6328CBEF255A3E1C44A48322B9A2A96628027C9AA276A183D8", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceAB4D295751B5CB6328CBEF255A3E1C44A48322B9A2A96628027C9AA276A183D8", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceAB4D295751B5CB6328CBEF255A3E1C44A48322B9A2A96628027C9AA276A183D8", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceAB4D295751B5CB6328CBEF255A3E1C44A48322B9A2A96628027C9AA276A183D8", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [global::SolreTro.Annotations.Attributes.LinkPropertyAttribute("EntityLink")]
            public override global::SolreTro.Entities.IEntity Entity
        {
            get => entity;
            // Because this is an override, code that assigns Entity through a base-typed reference
            // also goes through this ChangeProperty call into the entity field.
            set => ChangeProperty(ref entity, value);
        }

        
        /// <summary>
        /// A single Link rather than Links, matching the single-valued Entity. It overrides the
        /// base member, so base code that reads EntityLink gets this auto-property's value.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.SourcePropertyAttribute("Entity")]
            public override global::SolreTro.DataTypes.Link EntityLink{ get; set; }
        
        /// <summary>
        /// Unlike the four relationship collections, this property has no RelationshipAttribute.
        /// Its elements are IEvidence objects themselves, not relationships between two evidences.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
            [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
            [global::SolreTro.Annotations.Attributes.AssociationAttribute(Name="IdentifierEvidence",ThisKey=null, OtherKey=null)]
            [Display(Name = "resource6E2EA5F1EA6C58DDE342BF139F9CB5B0B038C49E1CF88FAF803074160F40A43B", ShortName = "resource6E2EA5F1EA6C58DDE342BF139F9CB5B0B038C49E1CF88FAF803074160F40A43B", Description = "resource6E2EA5F1EA6C58DDE342BF139F9CB5B0B038C49E1CF88FAF803074160F40A43B", Prompt = "resource6E2EA5F1EA6C58DDE342BF139F9CB5B0B038C49E1CF88FAF803074160F40A43B", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
            [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource6E2EA5F1EA6C58DDE342BF139F9CB5B0B038C49E1CF88FAF803074160F40A43B", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
            [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource6E2EA5F1EA6C58DDE342BF139F9CB5B0B038C49E1CF88FAF803074160F40A43B", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
            [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource6E2EA5F1EA6C58DDE342BF139F9CB5B0B038C49E1CF88FAF803074160F40A43B", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
            [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource6E2EA5F1EA6C58DDE342BF139F9CB5B0B038C49E1CF88FAF803074160F40A43B", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
            [global::SolreTro.Annotations.Attributes.LinkPropertyAttribute("IdentifierEvidenceLinks")]
        public virtual global::System.Collections.Generic.ICollection<global::SolreTro.ConfigurationPackage.Investigation.IEvidence> IdentifierEvidences
        {
            get => identifierEvidences;
            // Same ChangeProperty setter path as the other collections. SetDefaults assigns it a
            // new empty collection.
            set => ChangeProperty(ref identifierEvidences, value);
        }

        
        /// <summary>
        /// Companion of IdentifierEvidences, linked through the string "IdentifierEvidences".
        /// </summary>
        [global::SolreTro.Annotations.Attributes.SourcePropertyAttribute("IdentifierEvidences")]
        public virtual global::SolreTro.DataTypes.Links IdentifierEvidenceLinks{ get; set; }
        
        /// <summary>
        /// Like Entity, this is marked IsForeignKey with the association name EntityIdentifier, but
        /// it carries no RelationshipAttribute. Its link string is EntityIdentifierTypeLink.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
            [global::SolreTro.Annotations.Attributes.In8UIVisibleAttribute]
            [global::SolreTro.Annotations.Attributes.AssociationAttribute(Name="EntityIdentifier",ThisKey=null, OtherKey=null,IsForeignKey=true)]
            [Display(Name = "resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E", ShortName = "resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E", Description = "resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E", Prompt = "resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
            [global::SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
            [global::SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
            [global::SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
            [global::SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource9935907842F1EF897E2B8B636765865C208679A0E147EE0C2C783E2C8299088E", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
            [global::SolreTro.Annotations.Attributes.LinkPropertyAttribute("EntityIdentifierTypeLink")]
            public override global::SolreTro.Entities.IEntityIdentifierType EntityIdentifierType
        {
            get => entityIdentifierType;
            // An override, so base-class assignments to EntityIdentifierType are stored in this
            // class's entityIdentifierType field.
            set => ChangeProperty(ref entityIdentifierType, value);
        }

        
        /// <summary>
        /// Single Link companion of EntityIdentifierType. It also overrides the base member, so
        /// base reads see this value.
        /// </summary>
        [global::SolreTro.Annotations.Attributes.SourcePropertyAttribute("EntityIdentifierType")]
            public override global::SolreTro.DataTypes.Link EntityIdentifierTypeLink{ get; set; }
        
        /// <summary>
        /// Static method to create instance with default values
        /// </summary>
        public static EntityIdentifierViewModel CreateWithDefaults()
        {
            // Built with the parameterless constructor. This class applies its defaults after
            // construction, through the steps below, not in a constructor of its own.
            var viewModel = new EntityIdentifierViewModel();
            // The finally block sets IsLoading back to false whether SetDefaults returns or
            // throws, so an instance never stays flagged as loading. On success the finally runs
            // after the return value has been captured.
            try {
                // Raised before SetDefaults so that every property assignment made during
                // defaulting happens while the instance reports that it is loading.
                viewModel.IsLoading = true;
                // Runs the base defaults and then this class's collection defaults, in that order.
                viewModel.SetDefaults();
                // The instance is returned only after the finally block has reset IsLoading to
                // false.
                return viewModel;
            }
            finally
                { viewModel.IsLoading = false; }
        }

        /// <summary>
        /// Resets all the default values for the viewModel's properties
        /// </summary>
        public override void SetDefaults()
        {
            // Base defaults run first, so values set by the base are in place before the five
            // collections below are assigned. Any assignment to Entity or EntityIdentifierType
            // inside the base call goes through the overrides here into this class's fields. This
            // method itself assigns neither of them.
            base.SetDefaults();
            // Each collection gets a new empty ObservableCollection, which raises
            // collection-change notifications on later adds and removes. Calling SetDefaults again
            // replaces the instance, so handlers attached to the old collection no longer see
            // changes.
            Entities = new global::System.Collections.ObjectModel.ObservableCollection<global::SolreTro.DataTypes.IQualifiedRelationship<global::SolreTro.Entities.IEntity, global::SolreTro.Entities.IEntity, global::System.Collections.Generic.ICollection<IQualifier>>>();
            // A separate new instance for RelatedEntities, so items added to Entities never appear
            // here through a shared reference.
            RelatedEntities = new global::System.Collections.ObjectModel.ObservableCollection<global::SolreTro.DataTypes.IQualifiedRelationship<global::SolreTro.Entities.IEntity, global::SolreTro.Entities.IEntity, global::System.Collections.Generic.ICollection<IQualifier>>>();
            // Empty collection of qualified evidence-to-evidence relationships for Evidences.
            Evidences = new global::System.Collections.ObjectModel.ObservableCollection<global::SolreTro.DataTypes.IQualifiedRelationship<global::SolreTro.ConfigurationPackage.Investigation.IEvidence, global::SolreTro.ConfigurationPackage.Investigation.IEvidence, global::System.Collections.Generic.ICollection<IQualifier>>>();
            // A separate empty instance for RelatedEvidences, kept apart from Evidences in the
            // same way the entity pair is.
            RelatedEvidences = new global::System.Collections.ObjectModel.ObservableCollection<global::SolreTro.DataTypes.IQualifiedRelationship<global::SolreTro.ConfigurationPackage.Investigation.IEvidence, global::SolreTro.ConfigurationPackage.Investigation.IEvidence, global::System.Collections.Generic.ICollection<IQualifier>>>();
            // IdentifierEvidences gets an empty collection of plain IEvidence items.
            IdentifierEvidences = new global::System.Collections.ObjectModel.ObservableCollection<global::SolreTro.ConfigurationPackage.Investigation.IEvidence>();
        }
    }
}
