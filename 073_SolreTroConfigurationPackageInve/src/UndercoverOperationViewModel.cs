using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Project;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    /// <summary>
    /// An undercover operation of the investigation.
    /// </summary>
    [In8UIClassDescription(ResourceName = nameof(Strings.UndercoverOperationViewModel_Name), ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = nameof(Strings.UndercoverOperationViewModel_Name), ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = nameof(Strings.UndercoverOperationViewModel_PluralName), ResourceType = typeof(Strings))]
    public class UndercoverOperationViewModel : ViewModelBase, IUserCreatable, IKeyedObjectBase
    {
        private IFuzzyDateTimeOffset dateTimeStart;

        private IFuzzyDateTimeOffset dateTimeEnd;

        private IFuzzyDateTimeOffset stagingTime;

        private IFuzzyDateTimeOffset executionTime;

        /// <summary>
        /// Gets or sets the start of the operation.
        /// </summary>
        public virtual IFuzzyDateTimeOffset DateTimeStart
        {
            get => this.dateTimeStart;
            set => this.ChangeProperty(ref this.dateTimeStart, value);
        }

        /// <summary>
        /// Gets or sets the end of the operation.
        /// </summary>
        public virtual IFuzzyDateTimeOffset DateTimeEnd
        {
            get => this.dateTimeEnd;
            set => this.ChangeProperty(ref this.dateTimeEnd, value);
        }

        /// <summary>
        /// Gets or sets the staging time of the operation.
        /// </summary>
        public virtual IFuzzyDateTimeOffset StagingTime
        {
            get => this.stagingTime;
            set => this.ChangeProperty(ref this.stagingTime, value);
        }

        /// <summary>
        /// Gets or sets the execution time of the operation.
        /// </summary>
        public virtual IFuzzyDateTimeOffset ExecutionTime
        {
            get => this.executionTime;
            set => this.ChangeProperty(ref this.executionTime, value);
        }

        /// <summary>
        /// IsLoading is true only while the defaults are set, and finally resets it even on an
        /// exception.
        /// </summary>
        public static UndercoverOperationViewModel CreateWithDefaults()
        {
            var result = new UndercoverOperationViewModel();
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
            this.DateTimeStart = FuzzyDateTimeOffset.CreateWithDefaults();
            this.DateTimeEnd = FuzzyDateTimeOffset.CreateWithDefaults();
            this.StagingTime = FuzzyDateTimeOffset.CreateWithDefaults();
            this.ExecutionTime = FuzzyDateTimeOffset.CreateWithDefaults();
        }
    }
}
