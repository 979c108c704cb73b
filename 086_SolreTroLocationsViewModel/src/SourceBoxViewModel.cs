/*
 * Holds the editable state of a source box: its number and description, single links to a
 * building, room and shelf, and collections of documents, containers, notes and tags. Each
 * property with a backing field is set through ChangeProperty, and each association is paired by
 * attribute with a Link or Links property whose name is given as a plain string.
 * CreateWithDefaults is the factory that gives a box ready for use: it sets IsLoading, lets
 * SetDefaults put in empty collections, and then clears IsLoading. DisplayDescription is computed
 * from Description, and OnPropertyChanged adds a change notice for it whenever a Description
 * notice arrives.
 */
namespace SolreTro.Locations.ViewModel
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;
    using SolreTro.Documents;
    using SolreTro.Project;

    /// <summary>
    /// Screen model for a box used as a source location: its number and description, the
    /// building, room and shelf it sits in, the containers and documents it holds, and its notes
    /// and tags.
    /// </summary>
    [SearchCategory(CategoryName = "Source Container")]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [In8UIUserCreate(CanUserCreate = true)]
    [global::System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class SourceBoxViewModel : SolreTro.DataTypes.ViewModel.ViewModelBase, ISourceBox, IKeyedObjectBase, ISourceLocation, ITaggable, INoteable, IUserCreatable
    {
        private string description;

        private string boxNumber;

        /// <summary>
        /// Null on a box made with the plain constructor; an empty ObservableCollection once
        /// SetDefaults has run, as CreateWithDefaults does.
        /// </summary>
        private ICollection<IDocumentBase> documentBases;

        private ICollection<ISourceContainer> sourceContainers;

        /// <summary>
        /// SetDefaults leaves this field and the room and shelf fields alone, so they stay null
        /// until something assigns them.
        /// </summary>
        private ISourceBuilding sourceBuilding;

        private ISourceRoom sourceRoom;

        private ISourceShelf sourceShelf;

        private ICollection<INote> notes;

        private ICollection<ITag> tags;

        public virtual string Description
        {
            get { return this.description; }
            set { this.ChangeProperty(ref this.description, value, nameof(Description)); }
        }

        public virtual string BoxNumber
        {
            get { return this.boxNumber; }
            set { this.ChangeProperty(ref this.boxNumber, value, nameof(BoxNumber)); }
        }

        /// <summary>
        /// Has no field of its own: it reads Description on every call, so its change notice has to
        /// be raised by hand in OnPropertyChanged.
        /// </summary>
        [DependentProperty("Description")]
        public override string DisplayDescription => this.Description;

        /// <summary>
        /// LinkProperty names DocumentBaseLinks and that property's SourceProperty names this one
        /// back, both as string literals rather than nameof, so renaming either property means
        /// editing the string in the other's attribute as well.
        /// </summary>
        [Association("DocumentBase", null, null)]
        [LinkProperty("DocumentBaseLinks")]
        public virtual ICollection<IDocumentBase> DocumentBases
        {
            get { return this.documentBases; }
            set { this.ChangeProperty(ref this.documentBases, value, nameof(DocumentBases)); }
        }

        [SourceProperty("DocumentBases")]
        public virtual Links DocumentBaseLinks { get; set; }

        [Association("SourceContainer", null, null)]
        [LinkProperty("SourceContainerLinks")]
        public virtual ICollection<ISourceContainer> SourceContainers
        {
            get { return this.sourceContainers; }
            set { this.ChangeProperty(ref this.sourceContainers, value, nameof(SourceContainers)); }
        }

        [SourceProperty("SourceContainers")]
        public virtual Links SourceContainerLinks { get; set; }

        /// <summary>
        /// Unlike the collection associations, the building, room and shelf associations set
        /// IsForeignKey and all three use the association name "SourceBox".
        /// </summary>
        [Association("SourceBox", null, null, IsForeignKey = true)]
        [LinkProperty("SourceBuildingLink")]
        public virtual ISourceBuilding SourceBuilding
        {
            get { return this.sourceBuilding; }
            set { this.ChangeProperty(ref this.sourceBuilding, value, nameof(SourceBuilding)); }
        }

        [SourceProperty("SourceBuilding")]
        public virtual Link SourceBuildingLink { get; set; }

        [Association("SourceBox", null, null, IsForeignKey = true)]
        [LinkProperty("SourceRoomLink")]
        public virtual ISourceRoom SourceRoom
        {
            get { return this.sourceRoom; }
            set { this.ChangeProperty(ref this.sourceRoom, value, nameof(SourceRoom)); }
        }

        [SourceProperty("SourceRoom")]
        public virtual Link SourceRoomLink { get; set; }

        [Association("SourceBox", null, null, IsForeignKey = true)]
        [LinkProperty("SourceShelfLink")]
        public virtual ISourceShelf SourceShelf
        {
            get { return this.sourceShelf; }
            set { this.ChangeProperty(ref this.sourceShelf, value, nameof(SourceShelf)); }
        }

        [SourceProperty("SourceShelf")]
        public virtual Link SourceShelfLink { get; set; }

        [Association("Note", null, null)]
        [LinkProperty("NoteLinks")]
        public virtual ICollection<INote> Notes
        {
            get { return this.notes; }
            set { this.ChangeProperty(ref this.notes, value, nameof(Notes)); }
        }

        [SourceProperty("Notes")]
        public virtual Links NoteLinks { get; set; }

        [Association("Tag", null, null)]
        [LinkProperty("TagLinks")]
        public virtual ICollection<ITag> Tags
        {
            get { return this.tags; }
            set { this.ChangeProperty(ref this.tags, value, nameof(Tags)); }
        }

        [SourceProperty("Tags")]
        public virtual Links TagLinks { get; set; }

        /// <summary>
        /// Use this instead of the constructor when the box needs its collections in place; the
        /// plain constructor leaves every collection null.
        /// </summary>
        public static SourceBoxViewModel CreateWithDefaults()
        {
            SourceBoxViewModel viewModel = new SourceBoxViewModel();
            try
            {
                // SetDefaults runs while IsLoading is true; the finally resets the flag whether
                // SetDefaults returns or throws, so a box is never left in the loading state.
                viewModel.IsLoading = true;
                viewModel.SetDefaults();
                return viewModel;
            }
            finally
            {
                viewModel.IsLoading = false;
            }
        }

        /// <summary>
        /// The base defaults are applied first, then each of the four collections is replaced with
        /// a new empty one; calling this on a box that already holds items drops those items, while
        /// the building, room, shelf and the Link properties keep their values.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            this.DocumentBases = new ObservableCollection<IDocumentBase>();
            this.SourceContainers = new ObservableCollection<ISourceContainer>();
            this.Notes = new ObservableCollection<INote>();
            this.Tags = new ObservableCollection<ITag>();
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // A Description notice brings a second notice for DisplayDescription right after the
            // base handling, e.g. setting Description to "Box 12" gives notices for both
            // Description and DisplayDescription; notices for other properties pass through
            // unchanged.
            if (propertyName == nameof(this.Description))
            {
                base.RaisePropertyChanged("DisplayDescription");
            }
        }
    }
}
