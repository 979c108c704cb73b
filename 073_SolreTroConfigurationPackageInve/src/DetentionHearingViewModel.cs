using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Project;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    /// <summary>
    /// A detention hearing, held as a court activity.
    /// </summary>
    [In8UIClassDescription(ResourceName = nameof(Strings.DetentionHearingViewModel_Name), ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = nameof(Strings.DetentionHearingViewModel_Name), ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = nameof(Strings.DetentionHearingViewModel_PluralName), ResourceType = typeof(Strings))]
    public class DetentionHearingViewModel : CourtActivityViewModel, IUserCreatable, IKeyedObjectBase
    {
        private IFuzzyDateTimeOffset postedDate;

        /// <summary>
        /// Gets or sets the date the release amount was posted.
        /// </summary>
        public virtual IFuzzyDateTimeOffset PostedDate
        {
            get => this.postedDate;
            set => this.ChangeProperty(ref this.postedDate, value);
        }

        /// <summary>
        /// IsLoading is true only while the defaults are set, and finally resets it even on an
        /// exception.
        /// </summary>
        public static new DetentionHearingViewModel CreateWithDefaults()
        {
            var result = new DetentionHearingViewModel();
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
            this.PostedDate = FuzzyDateTimeOffset.CreateWithDefaults();
        }
    }
}
