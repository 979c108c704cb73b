using System.CodeDom.Compiler;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Documents;
using SolreTro.Platform;

namespace SolreTro.Project.ViewModel
{
    /// <summary>
    /// A task a user must complete: who it is assigned to, when it is due and when it was
    /// completed, how far along it is, its priority and the place in a document it concerns.
    /// </summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ActionItemViewModel : ViewModelBase, IActionItem
    {
        private IUser assignedToUser;

        private IFuzzyDateTimeOffset dateCompleted;

        private IFuzzyDateTimeOffset dateDue;

        private string description;

        private IDocumentPageAnnotationBase documentPageAnnotationBase;

        private decimal percentageComplete;

        private IActionItemPriority priority;

        [LinkProperty("AssignedToUserLink")]
        public virtual IUser AssignedToUser
        {
            get { return assignedToUser; }
            set { ChangeProperty<IUser>(ref assignedToUser, value, "AssignedToUser"); }
        }

        [SourceProperty("AssignedToUser")]
        public virtual Link AssignedToUserLink { get; set; }

        public virtual IFuzzyDateTimeOffset DateCompleted
        {
            get { return dateCompleted; }
            set { ChangeProperty<IFuzzyDateTimeOffset>(ref dateCompleted, value, "DateCompleted"); }
        }

        public virtual IFuzzyDateTimeOffset DateDue
        {
            get { return dateDue; }
            set { ChangeProperty<IFuzzyDateTimeOffset>(ref dateDue, value, "DateDue"); }
        }

        public virtual string Description
        {
            get { return description; }
            set { ChangeProperty<string>(ref description, value, "Description"); }
        }

        [LinkProperty("DocumentPageAnnotationBaseLink")]
        public virtual IDocumentPageAnnotationBase DocumentPageAnnotationBase
        {
            get { return documentPageAnnotationBase; }
            set { ChangeProperty<IDocumentPageAnnotationBase>(ref documentPageAnnotationBase, value, "DocumentPageAnnotationBase"); }
        }

        [SourceProperty("DocumentPageAnnotationBase")]
        public virtual Link DocumentPageAnnotationBaseLink { get; set; }

        public virtual decimal PercentageComplete
        {
            get { return percentageComplete; }
            set { ChangeProperty<decimal>(ref percentageComplete, value, "PercentageComplete"); }
        }

        [LinkProperty("PriorityLink")]
        public virtual IActionItemPriority Priority
        {
            get { return priority; }
            set { ChangeProperty<IActionItemPriority>(ref priority, value, "Priority"); }
        }

        [SourceProperty("Priority")]
        public virtual Link PriorityLink { get; set; }

        public static ActionItemViewModel CreateWithDefaults()
        {
            var result = new ActionItemViewModel();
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

        /// <summary>
        /// Starts both dates as fuzzy dates with no qualifier, as the model does.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            var completed = FuzzyDateTimeOffset.CreateWithDefaults();
            completed.DateQualifier = FuzzyDateTimeOffsetQualifier.None;
            DateCompleted = completed;
            var due = FuzzyDateTimeOffset.CreateWithDefaults();
            due.DateQualifier = FuzzyDateTimeOffsetQualifier.None;
            DateDue = due;
        }
    }
}
