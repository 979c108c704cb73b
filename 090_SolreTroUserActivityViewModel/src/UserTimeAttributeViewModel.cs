namespace SolreTro.UserActivity.ViewModel
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.ViewModel;
    using SolreTro.Project;

    using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

    /// <summary>
    /// An attribute that hours of user time are booked under: its description, its notes and tags,
    /// and the hours that carry it.
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class UserTimeAttributeViewModel : ViewModelBase, IUserTimeAttribute
    {
        private string description;

        private ICollection<INote> notes;

        private ICollection<ITag> tags;

        private ICollection<IUserTimeHour> userTimeHours;

        public virtual string Description
        {
            get { return this.description; }
            set { this.ChangeProperty(ref this.description, value, nameof(this.Description)); }
        }

        [DependentProperty(nameof(Description))]
        public override string DisplayDescription => this.Description;

        [Association("Note", null, null)]
        [LinkProperty(nameof(NoteLinks))]
        public virtual ICollection<INote> Notes
        {
            get { return this.notes; }
            set { this.ChangeProperty(ref this.notes, value, nameof(this.Notes)); }
        }

        [SourceProperty(nameof(Notes))]
        public virtual Links NoteLinks { get; set; }

        [Association("Tag", null, null)]
        [LinkProperty(nameof(TagLinks))]
        public virtual ICollection<ITag> Tags
        {
            get { return this.tags; }
            set { this.ChangeProperty(ref this.tags, value, nameof(this.Tags)); }
        }

        [SourceProperty(nameof(Tags))]
        public virtual Links TagLinks { get; set; }

        [Association("UserTimeHour", null, null)]
        [LinkProperty(nameof(UserTimeHourLinks))]
        public virtual ICollection<IUserTimeHour> UserTimeHours
        {
            get { return this.userTimeHours; }
            set { this.ChangeProperty(ref this.userTimeHours, value, nameof(this.UserTimeHours)); }
        }

        [SourceProperty(nameof(UserTimeHours))]
        public virtual Links UserTimeHourLinks { get; set; }

        public static UserTimeAttributeViewModel CreateWithDefaults()
        {
            var result = new UserTimeAttributeViewModel();
            try
            {
                result.IsLoading = true;
                result.SetDefaults();
                return result;
            }
            finally
            {
                result.IsLoading = false;
            }
        }

        public override void SetDefaults()
        {
            base.SetDefaults();
            this.Notes = new ObservableCollection<INote>();
            this.Tags = new ObservableCollection<ITag>();
            this.UserTimeHours = new ObservableCollection<IUserTimeHour>();
        }

        public override string ToString()
        {
            return this.Description;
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
