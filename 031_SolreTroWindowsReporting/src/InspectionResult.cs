/*
 * View model for one node of a hierarchical inspection result: a name, a description, an Issue
 * flag and an optional collection of child results of the same type, each set through
 * ViewModelBase.ChangeProperty.
 */
using System.Collections.ObjectModel;
using SolreTro.DataTypes.ViewModel;

namespace SolreTro.Windows.Reporting
{
    public class InspectionResult : ViewModelBase
    {
        private string name;
        private string description;
        private bool issue;
        /// <summary>
        /// Null until assigned; no constructor creates it, so consumers must handle a node without
        /// a collection.
        /// </summary>
        private ObservableCollection<InspectionResult> childResults;

        public InspectionResult()
        {
        }

        /// <summary>
        /// Chains to the three-argument constructor with Issue set to false.
        /// </summary>
        public InspectionResult(string name, string description) : this(name, description, false)
        {
        }

        /// <summary>
        /// Assigns through the properties rather than the fields, so the values pass through
        /// ChangeProperty.
        /// </summary>
        public InspectionResult(string name, string description, bool issue)
        {
            this.Name = name;
            this.Description = description;
            this.Issue = issue;
        }

        public string Name
        {
            get => name;
            set => ChangeProperty(ref name, value);
        }

        public string Description
        {
            get => description;
            set => ChangeProperty(ref description, value);
        }

        public bool Issue
        {
            get => issue;
            set => ChangeProperty(ref issue, value);
        }

        public ObservableCollection<InspectionResult> ChildResults
        {
            get => childResults;
            set => ChangeProperty(ref childResults, value);
        }
    }
}
