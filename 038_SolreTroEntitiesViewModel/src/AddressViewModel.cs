/*
 * Address entity view model that the UI and search metadata describe through attributes. The
 * Description is the address text, shown as the first column, with latitude and longitude after
 * it. Each stored property keeps its value in a private field and assigns it through
 * ChangeProperty, and each association is paired with a Link or Links property that names it.
 * CreateWithDefaults builds an instance and fills its collections through SetDefaults while
 * IsLoading is set. OnPropertyChanged ties the derived DisplayDescription to changes of
 * Description.
 */
namespace SolreTro.Entities.ViewModel
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;
    using SolreTro.Entities.ViewModel.Properties;
    using SolreTro.Project;
    using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
    using DisplayAttribute = System.ComponentModel.DataAnnotations.DisplayAttribute;

    /// <summary>
    /// A postal address as an entity: its text is the Description, with the address details, the
    /// position and the GPS tracker points recorded there. Places such as a source building are
    /// addresses too.
    /// </summary>
    [SearchCategory(CategoryName = "Entity")]
    [In8UIClassDescription(ResourceName = nameof(Strings.StringEntityTypeAddress), ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = nameof(Strings.StringEntityTypeAddress), ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = nameof(Strings.AddressViewModel_PluralName), ResourceType = typeof(Strings))]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [In8UIUserCreate(CanUserCreate = true)]
    public class AddressViewModel : EntityViewModel, IAddress
    {
        private IAddressDetail addressDetail;
        private float latitude;
        private float longitude;
        /// <summary>
        /// These collection fields stay null on an instance made with the plain constructor; only
        /// SetDefaults gives them empty ObservableCollection instances.
        /// </summary>
        private ICollection<IGpsTrackerItemDetail> gpsTrackerItemDetails;
        private ICollection<INote> notes;
        private ICollection<ITag> tags;

        /// <summary>
        /// Overridden only to carry the label, display and column attributes; reads and writes go
        /// straight to the base Description.
        /// </summary>
        [In8UIPropertyLabel(ResourceName = nameof(Strings.StringEntityTypeAddress), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.StringEntityTypeAddress), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(1)]
        public override string Description
        {
            get => base.Description;
            set => base.Description = value;
        }

        [ReadOnly(true)]
        public override string DisplayDescription => this.Description;

        /// <summary>
        /// Always empty, whatever AddressDetail or the coordinates hold.
        /// </summary>
        [ReadOnly(true)]
        public override string DetailDescription => string.Empty;

        [Association("AddressDetail", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.AddressViewModel_AddressDetail), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.AddressViewModel_AddressDetail), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(AddressDetailLink))]
        public virtual IAddressDetail AddressDetail
        {
            get => this.addressDetail;
            set => this.ChangeProperty(ref this.addressDetail, value);
        }

        /// <summary>
        /// The nameof pairs in LinkProperty and SourceProperty point this Link and AddressDetail at
        /// each other, so renaming either property keeps the pair matched.
        /// </summary>
        [SourceProperty(nameof(AddressDetail))]
        public virtual Link AddressDetailLink { get; set; }

        /// <summary>
        /// Latitude and longitude stay 0 until set, since SetDefaults leaves them alone, so a fresh
        /// address reads as the point 0, 0. As float they keep about seven significant digits, so a
        /// value such as 51.1234567 is held only approximately.
        /// </summary>
        [In8UIPropertyLabel(ResourceName = nameof(Strings.AddressViewModel_Latitude), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.AddressViewModel_Latitude), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(2)]
        public virtual float Latitude
        {
            get => this.latitude;
            set => this.ChangeProperty(ref this.latitude, value);
        }

        [In8UIPropertyLabel(ResourceName = nameof(Strings.AddressViewModel_Longitude), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.AddressViewModel_Longitude), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(3)]
        public virtual float Longitude
        {
            get => this.longitude;
            set => this.ChangeProperty(ref this.longitude, value);
        }

        [Association("GpsTrackerItemDetail")]
        [LinkProperty(nameof(GpsTrackerItemDetailLinks))]
        [Browsable(false)]
        public virtual ICollection<IGpsTrackerItemDetail> GpsTrackerItemDetails
        {
            get => this.gpsTrackerItemDetails;
            set => this.ChangeProperty(ref this.gpsTrackerItemDetails, value);
        }

        [SourceProperty(nameof(GpsTrackerItemDetails))]
        public virtual Links GpsTrackerItemDetailLinks { get; set; }

        [Association("Note")]
        [LinkProperty(nameof(NoteLinks))]
        [Browsable(false)]
        public virtual ICollection<INote> Notes
        {
            get => this.notes;
            set => this.ChangeProperty(ref this.notes, value);
        }

        [SourceProperty(nameof(Notes))]
        public virtual Links NoteLinks { get; set; }

        [Association("Tag")]
        [LinkProperty(nameof(TagLinks))]
        [Browsable(false)]
        public virtual ICollection<ITag> Tags
        {
            get => this.tags;
            set => this.ChangeProperty(ref this.tags, value);
        }

        [SourceProperty(nameof(Tags))]
        public virtual Links TagLinks { get; set; }

        public static AddressViewModel CreateWithDefaults()
        {
            var instance = new AddressViewModel();
            try
            {
                // IsLoading is on only while SetDefaults runs. The finally block clears it after
                // the return value is taken and also if SetDefaults throws, so a returned instance
                // is never still marked loading.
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
            // The base call runs first, so the seven collections assigned below are the ones left
            // on the instance. Calling SetDefaults again swaps each of them for a new empty
            // collection and drops its items.
            base.SetDefaults();
            this.Entities = new ObservableCollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>>();
            this.RelatedEntities = new ObservableCollection<IQualifiedRelationship<IEntity, IEntity, ICollection<IQualifier>>>();
            this.ActionItems = new ObservableCollection<IActionItem>();
            this.EntityIdentifiers = new ObservableCollection<IEntityIdentifier>();
            this.GpsTrackerItemDetails = new ObservableCollection<IGpsTrackerItemDetail>();
            this.Notes = new ObservableCollection<INote>();
            this.Tags = new ObservableCollection<ITag>();
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // DisplayDescription has no setter and just returns Description, so nothing else
            // announces its change. Forwarding the change here, after the base call, keeps
            // anything bound to DisplayDescription in step with edits to Description.
            if (propertyName == nameof(this.Description))
            {
                this.RaisePropertyChanged(nameof(this.DisplayDescription));
            }
        }
    }
}
