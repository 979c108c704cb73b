using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using SolreTro.Annotations;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.Annotations;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Entities;
using SolreTro.Entities.ViewModel;
using SolreTro.Locations;
using SolreTro.Locations.ViewModel;
using SolreTro.Locations.ViewModel.Properties;
using SolreTro.Project;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.Locations.ViewModel
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    [SearchCategory(CategoryName = "Source Container")]
    [In8UIClassDescription(ResourceName = nameof(Strings.Description), ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = nameof(Strings.Description), ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = nameof(Strings.SourceContainer_PluralName), ResourceType = typeof(Strings))]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [In8UIUserCreate(CanUserCreate = true)]
    public class SourceBuildingViewModel : AddressViewModel, ISourceBuilding
    {
        private string description;
        private ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> entities;
        private ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> relatedEntities;
        private ICollection<IGpsTrackerItemDetail> gpsTrackerItemDetails;
        private ICollection<IActionItem> actionItems;
        private ICollection<IEntityIdentifier> entityIdentifiers;
        private ICollection<INote> notes;
        private ICollection<ISourceBox> sourceBoxes;
        private ICollection<ISourceContainer> sourceContainers;
        private ICollection<ISourceRoom> sourceRooms;
        private ICollection<ISourceShelf> sourceShelfs;
        private ICollection<ITag> tags;

        #region Public Properties

        [In8UIRequired]
        [Required]
        [In8UIStringLengthValidation(250)]
        [StringLength(250)]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.Description), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.DescriptionShort), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.Description), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.Description_Watermark), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.Description), ShortName = nameof(Strings.DescriptionShort), Description = nameof(Strings.Description), Prompt = nameof(Strings.Description_Watermark), GroupName = nameof(Strings.PropertyGroup_General), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [global::System.ComponentModel.MergableProperty(true)]
        [In8UIColumnPosition(1)]

        [In8UISequence(SequenceType = UISequenceType.Value, Sequence = 1)]
        [In8UICasing(CasingType = StringCasingType.Upper)]
        public override string Description
        {
            get { return description; }
            set { ChangeProperty(ref description, value, nameof(Description)); }
        }

        [In8UIPropertyLabel(ResourceName = nameof(Strings.DisplayDescription), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.DisplayDescription), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.DisplayDescription_Description), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.DisplayDescription_Watermark), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.DisplayDescription), ShortName = nameof(Strings.DisplayDescription), Description = nameof(Strings.DisplayDescription_Description), Prompt = nameof(Strings.DisplayDescription_Watermark), GroupName = nameof(Strings.PropertyGroup_General), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [global::System.ComponentModel.MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.Upper)]
        [global::System.ComponentModel.ReadOnly(true)]
        [DependentProperty(nameof(Description))]
        public override string DisplayDescription
        {
            get { return Description; }
            
        }

        [In8UIPropertyLabel(ResourceName = nameof(Strings.DetailDescription), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.DetailDescription), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.DetailDescription_Description), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.DetailDescription_Watermark), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.DetailDescription), ShortName = nameof(Strings.DetailDescription), Description = nameof(Strings.DetailDescription_Description), Prompt = nameof(Strings.DetailDescription_Watermark), GroupName = nameof(Strings.PropertyGroup_General), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [global::System.ComponentModel.MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.Upper)]
        [global::System.ComponentModel.ReadOnly(true)]
        public override string DetailDescription
        {
            get { return string.Empty; }
        }

        [Association("Entity")]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.Entity_PluralName), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.Entity_PluralName), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.Entity_PluralName), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.Entity_PluralName), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.Entity_PluralName), ShortName = nameof(Strings.Entity_PluralName), Description = nameof(Strings.Entity_PluralName), Prompt = nameof(Strings.Entity_PluralName), GroupName = nameof(Strings.PropertyGroup_General), ResourceType = typeof(Strings))]
        [Relationship(RelationshipTypeObject1 = RelationshipType.Entity, RelationshipTypeObject2 = RelationshipType.RelatedEntity, RelationshipTypesLocked = true)]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(EntityLinks))]
        public override ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> Entities
        {
            get { return entities; }
            set { ChangeProperty(ref entities, value, nameof(Entities)); }
        }

        [SourceProperty(nameof(Entities))]
        public override Links EntityLinks { get; set; }

        [Association("RelatedEntity")]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.RelatedEntity_PluralName), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.RelatedEntity_PluralName), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.RelatedEntity_PluralName), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.RelatedEntity_PluralName), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.RelatedEntity_PluralName), ShortName = nameof(Strings.RelatedEntity_PluralName), Description = nameof(Strings.RelatedEntity_PluralName), Prompt = nameof(Strings.RelatedEntity_PluralName), GroupName = nameof(Strings.PropertyGroup_General), ResourceType = typeof(Strings))]
        [Relationship(RelationshipTypeObject1 = RelationshipType.Entity, RelationshipTypeObject2 = RelationshipType.RelatedEntity, RelationshipTypesLocked = true)]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(RelatedEntityLinks))]
        public override ICollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>> RelatedEntities
        {
            get { return relatedEntities; }
            set { ChangeProperty(ref relatedEntities, value, nameof(RelatedEntities)); }
        }

        [SourceProperty(nameof(RelatedEntities))]
        public override Links RelatedEntityLinks { get; set; }

        [Association("GpsTrackerItemDetail")]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.GpsTrackerItemDetail_PluralName), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.GpsTrackerItemDetail_PluralName), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.GpsTrackerItemDetail_PluralName), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.GpsTrackerItemDetail_PluralName), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.GpsTrackerItemDetail_PluralName), ShortName = nameof(Strings.GpsTrackerItemDetail_PluralName), Description = nameof(Strings.GpsTrackerItemDetail_PluralName), Prompt = nameof(Strings.GpsTrackerItemDetail_PluralName), GroupName = nameof(Strings.PropertyGroup_General), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(GpsTrackerItemDetailLinks))]
        public override ICollection<IGpsTrackerItemDetail> GpsTrackerItemDetails
        {
            get { return gpsTrackerItemDetails; }
            set { ChangeProperty(ref gpsTrackerItemDetails, value, nameof(GpsTrackerItemDetails)); }
        }

        [SourceProperty(nameof(GpsTrackerItemDetails))]
        public override Links GpsTrackerItemDetailLinks { get; set; }

        [Association("ActionItem")]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.ActionItem_PluralName), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.ActionItem_PluralName), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.ActionItem_PluralName), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.ActionItem_PluralName), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.ActionItem_PluralName), ShortName = nameof(Strings.ActionItem_PluralName), Description = nameof(Strings.ActionItem_PluralName), Prompt = nameof(Strings.ActionItem_PluralName), GroupName = nameof(Strings.PropertyGroup_General), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(ActionItemLinks))]
        public override ICollection<IActionItem> ActionItems
        {
            get { return actionItems; }
            set { ChangeProperty(ref actionItems, value, nameof(ActionItems)); }
        }

        [SourceProperty(nameof(ActionItems))]
        public override Links ActionItemLinks { get; set; }

        [Association("EntityIdentifier")]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.EntityIdentifier_PluralName), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.EntityIdentifier_PluralName), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.EntityIdentifier_PluralName), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.EntityIdentifier_PluralName), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.EntityIdentifier_PluralName), ShortName = nameof(Strings.EntityIdentifier_PluralName), Description = nameof(Strings.EntityIdentifier_PluralName), Prompt = nameof(Strings.EntityIdentifier_PluralName), GroupName = nameof(Strings.PropertyGroup_General), ResourceType = typeof(Strings))]
        [Relationship(RelationshipTypeObject1 = RelationshipType.Entity, RelationshipTypeObject2 = RelationshipType.RelatedEntity, RelationshipTypesLocked = true)]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(EntityIdentifierLinks))]
        public override ICollection<IEntityIdentifier> EntityIdentifiers
        {
            get { return entityIdentifiers; }
            set { ChangeProperty(ref entityIdentifiers, value, nameof(EntityIdentifiers)); }
        }

        [SourceProperty(nameof(EntityIdentifiers))]
        public override Links EntityIdentifierLinks { get; set; }

        [Association("Note")]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.Note_PluralName), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.Note_PluralName), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.Note_PluralName), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.Note_PluralName), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.Note_PluralName), ShortName = nameof(Strings.Note_PluralName), Description = nameof(Strings.Note_PluralName), Prompt = nameof(Strings.Note_PluralName), GroupName = nameof(Strings.PropertyGroup_General), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(NoteLinks))]
        public override ICollection<INote> Notes
        {
            get { return notes; }
            set { ChangeProperty(ref notes, value, nameof(Notes)); }
        }

        [SourceProperty(nameof(Notes))]
        public override Links NoteLinks { get; set; }

        [Association("SourceBox")]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.SourceBox_PluralName), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.SourceBox_PluralName), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.SourceBox_PluralName), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.SourceBox_PluralName), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.SourceBox_PluralName), ShortName = nameof(Strings.SourceBox_PluralName), Description = nameof(Strings.SourceBox_PluralName), Prompt = nameof(Strings.SourceBox_PluralName), GroupName = nameof(Strings.PropertyGroup_General), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(SourceBoxLinks))]
        public virtual ICollection<ISourceBox> SourceBoxes
        {
            get { return sourceBoxes; }
            set { ChangeProperty(ref sourceBoxes, value, nameof(SourceBoxes)); }
        }

        [SourceProperty(nameof(SourceBoxes))]
        public virtual Links SourceBoxLinks { get; set; }

        [Association("SourceContainer")]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.SourceContainer_PluralName), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.SourceContainer_PluralName), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.SourceContainer_PluralName), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.SourceContainer_PluralName), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.SourceContainer_PluralName), ShortName = nameof(Strings.SourceContainer_PluralName), Description = nameof(Strings.SourceContainer_PluralName), Prompt = nameof(Strings.SourceContainer_PluralName), GroupName = nameof(Strings.PropertyGroup_General), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(SourceContainerLinks))]
        public virtual ICollection<ISourceContainer> SourceContainers
        {
            get { return sourceContainers; }
            set { ChangeProperty(ref sourceContainers, value, nameof(SourceContainers)); }
        }

        [SourceProperty(nameof(SourceContainers))]
        public virtual Links SourceContainerLinks { get; set; }

        [Association("SourceRoom")]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.SourceRoom_PluralName), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.SourceRoom_PluralName), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.SourceRoom_PluralName), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.SourceRoom_PluralName), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.SourceRoom_PluralName), ShortName = nameof(Strings.SourceRoom_PluralName), Description = nameof(Strings.SourceRoom_PluralName), Prompt = nameof(Strings.SourceRoom_PluralName), GroupName = nameof(Strings.PropertyGroup_General), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(SourceRoomLinks))]
        public virtual ICollection<ISourceRoom> SourceRooms
        {
            get { return sourceRooms; }
            set { ChangeProperty(ref sourceRooms, value, nameof(SourceRooms)); }
        }

        [SourceProperty(nameof(SourceRooms))]
        public virtual Links SourceRoomLinks { get; set; }

        [Association("SourceShelf")]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.SourceShelf_PluralName), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.SourceShelf_PluralName), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.SourceShelf_PluralName), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.SourceShelf_PluralName), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.SourceShelf_PluralName), ShortName = nameof(Strings.SourceShelf_PluralName), Description = nameof(Strings.SourceShelf_PluralName), Prompt = nameof(Strings.SourceShelf_PluralName), GroupName = nameof(Strings.PropertyGroup_General), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(SourceShelfLinks))]
        public virtual ICollection<ISourceShelf> SourceShelfs
        {
            get { return sourceShelfs; }
            set { ChangeProperty(ref sourceShelfs, value, nameof(SourceShelfs)); }
        }

        [SourceProperty(nameof(SourceShelfs))]
        public virtual Links SourceShelfLinks { get; set; }

        [Association("Tag")]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.Tag_PluralName), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.Tag_PluralName), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.Tag_PluralName), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.Tag_PluralName), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.Tag_PluralName), ShortName = nameof(Strings.Tag_PluralName), Description = nameof(Strings.Tag_PluralName), Prompt = nameof(Strings.Tag_PluralName), GroupName = nameof(Strings.PropertyGroup_General), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(TagLinks))]
        public override ICollection<ITag> Tags
        {
            get { return tags; }
            set { ChangeProperty(ref tags, value, nameof(Tags)); }
        }

        [SourceProperty(nameof(Tags))]
        public override Links TagLinks { get; set; }

        #endregion

        public static SourceBuildingViewModel CreateWithDefaults()
        {
            var instance = new SourceBuildingViewModel();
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

        public override void SetDefaults()
        {
            base.SetDefaults();
            this.Entities = new System.Collections.ObjectModel.ObservableCollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>>();
            this.RelatedEntities = new System.Collections.ObjectModel.ObservableCollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>>();
            this.GpsTrackerItemDetails = new System.Collections.ObjectModel.ObservableCollection<IGpsTrackerItemDetail>();
            this.ActionItems = new System.Collections.ObjectModel.ObservableCollection<IActionItem>();
            this.EntityIdentifiers = new System.Collections.ObjectModel.ObservableCollection<IEntityIdentifier>();
            this.Notes = new System.Collections.ObjectModel.ObservableCollection<INote>();
            this.SourceBoxes = new System.Collections.ObjectModel.ObservableCollection<ISourceBox>();
            this.SourceContainers = new System.Collections.ObjectModel.ObservableCollection<ISourceContainer>();
            this.SourceRooms = new System.Collections.ObjectModel.ObservableCollection<ISourceRoom>();
            this.SourceShelfs = new System.Collections.ObjectModel.ObservableCollection<ISourceShelf>();
            this.Tags = new System.Collections.ObjectModel.ObservableCollection<ITag>();
        }


        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
            case "Description":
                RaisePropertyChanged(nameof(DisplayDescription));
                break;
            }
        }
    }
}
