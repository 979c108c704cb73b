using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Project;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    /// <summary>
    /// A piece of evidence as it is presented in court.
    /// </summary>
    [In8UIClassDescription(ResourceName = nameof(Strings.CourtEvidenceViewModel_Name), ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = nameof(Strings.CourtEvidenceViewModel_Name), ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = nameof(Strings.CourtEvidenceViewModel_PluralName), ResourceType = typeof(Strings))]
    public class CourtEvidenceViewModel : ViewModelBase, IUserCreatable, IKeyedObjectBase
    {
        private IFuzzyDateTimeOffset authenticatedOn;

        /// <summary>
        /// Gets or sets the date the evidence was authenticated on.
        /// </summary>
        public virtual IFuzzyDateTimeOffset AuthenticatedOn
        {
            get => this.authenticatedOn;
            set => this.ChangeProperty(ref this.authenticatedOn, value);
        }

        /// <summary>
        /// IsLoading is true only while the defaults are set, and finally resets it even on an
        /// exception.
        /// </summary>
        public static CourtEvidenceViewModel CreateWithDefaults()
        {
            var result = new CourtEvidenceViewModel();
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
            this.AuthenticatedOn = FuzzyDateTimeOffset.CreateWithDefaults();
        }
    }
}
