namespace SolreTro.UserActivity.ViewModel
{
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using SolreTro.Annotations.Attributes;
    using SolreTro.DataTypes;
    using SolreTro.Platform.ViewModel;

    using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

    /// <summary>
    /// One entry of the "UserTimeHourType" pick-list (standard time, overtime, leave): a
    /// programmatic identifier and a description, and the hours booked under it.
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class UserTimeHourTypeViewModel : MetadataItemViewModel, IUserTimeHourType
    {
        private ICollection<IUserTimeHour> userTimeHours;

        [Association("UserTimeHour", null, null)]
        [LinkProperty(nameof(UserTimeHourLinks))]
        public virtual ICollection<IUserTimeHour> UserTimeHours
        {
            get { return this.userTimeHours; }
            set { this.ChangeProperty(ref this.userTimeHours, value, nameof(UserTimeHours)); }
        }

        [SourceProperty(nameof(UserTimeHours))]
        public virtual Links UserTimeHourLinks { get; set; }

        public static new UserTimeHourTypeViewModel CreateWithDefaults()
        {
            var result = new UserTimeHourTypeViewModel();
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
            this.UserTimeHours = new ObservableCollection<IUserTimeHour>();
        }

        public override string ToString()
        {
            return this.Description;
        }
    }
}
