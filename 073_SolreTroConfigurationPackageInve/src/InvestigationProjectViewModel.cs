using System.Collections.Generic;
using System.Collections.ObjectModel;
using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.Documents;
using SolreTro.Documents.ViewModel;
using SolreTro.Entities.ViewModel;
using SolreTro.Reports.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    /// <summary>
    /// The investigation project that a report belongs to: its name and theory, its dates and
    /// flags, the item-key container of its documents, the persons and businesses it names and
    /// its reports.
    /// </summary>
    [In8ProjectClass]
    [In8UIClassDescription(ResourceName = nameof(Strings.InvestigationProjectViewModel_Name), ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = nameof(Strings.InvestigationProjectViewModel_Name), ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = nameof(Strings.InvestigationProjectViewModel_PluralName), ResourceType = typeof(Strings))]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    public class InvestigationProjectViewModel : SolreTro.Platform.ViewModel.ProjectViewModel
    {
        private string theory;

        private bool closed;

        private bool grandJury;

        private bool executeDeconfliction;

        private bool onlyOneWayDeconfliction;

        private IFuzzyDateTimeOffset openedDate;

        private IFuzzyDateTimeOffset earliestStatuteDate;

        private int currentStatusDays;

        private IItemKeyContainer documentManager;

        private ICollection<EntityViewModel> entities;

        private ICollection<ReportViewModel> reports;

        /// <summary>
        /// Gets or sets the theory of the investigation.
        /// </summary>
        public virtual string Theory
        {
            get => this.theory;
            set => this.ChangeProperty(ref this.theory, value);
        }

        /// <summary>
        /// Gets or sets whether the investigation is closed.
        /// </summary>
        public virtual bool Closed
        {
            get => this.closed;
            set => this.ChangeProperty(ref this.closed, value);
        }

        /// <summary>
        /// Gets or sets whether the investigation is before a grand jury.
        /// </summary>
        public virtual bool GrandJury
        {
            get => this.grandJury;
            set => this.ChangeProperty(ref this.grandJury, value);
        }

        /// <summary>
        /// Gets or sets whether the entities of the investigation are deconflicted.
        /// </summary>
        public virtual bool ExecuteDeconfliction
        {
            get => this.executeDeconfliction;
            set => this.ChangeProperty(ref this.executeDeconfliction, value);
        }

        /// <summary>
        /// Gets or sets whether deconfliction runs one way only.
        /// </summary>
        public virtual bool OnlyOneWayDeconfliction
        {
            get => this.onlyOneWayDeconfliction;
            set => this.ChangeProperty(ref this.onlyOneWayDeconfliction, value);
        }

        /// <summary>
        /// Gets or sets the date the investigation was opened.
        /// </summary>
        public virtual IFuzzyDateTimeOffset OpenedDate
        {
            get => this.openedDate;
            set => this.ChangeProperty(ref this.openedDate, value);
        }

        /// <summary>
        /// Gets or sets the earliest statute date of the investigation.
        /// </summary>
        public virtual IFuzzyDateTimeOffset EarliestStatuteDate
        {
            get => this.earliestStatuteDate;
            set => this.ChangeProperty(ref this.earliestStatuteDate, value);
        }

        /// <summary>
        /// Gets or sets the number of days the investigation has been in its current status.
        /// </summary>
        public virtual int CurrentStatusDays
        {
            get => this.currentStatusDays;
            set => this.ChangeProperty(ref this.currentStatusDays, value);
        }

        /// <summary>
        /// Gets or sets the container whose item-key settings number the documents of the
        /// investigation.
        /// </summary>
        public virtual IItemKeyContainer DocumentManager
        {
            get => this.documentManager;
            set => this.ChangeProperty(ref this.documentManager, value);
        }

        /// <summary>
        /// Gets or sets the persons and businesses of the investigation.
        /// </summary>
        public virtual ICollection<EntityViewModel> Entities
        {
            get => this.entities;
            set => this.ChangeProperty(ref this.entities, value);
        }

        /// <summary>
        /// Gets or sets the reports of the investigation.
        /// </summary>
        public virtual ICollection<ReportViewModel> Reports
        {
            get => this.reports;
            set => this.ChangeProperty(ref this.reports, value);
        }

        /// <summary>
        /// IsLoading is true only while the defaults are set, and finally resets it even on an
        /// exception.
        /// </summary>
        public static new InvestigationProjectViewModel CreateWithDefaults()
        {
            var result = new InvestigationProjectViewModel();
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
        /// A new investigation starts with a document manager that holds default item-key
        /// settings, and with empty entity and report collections.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            this.DocumentManager = ItemKeyContainerViewModel<DocumentViewModel>.CreateWithDefaults();
            this.Entities = new ObservableCollection<EntityViewModel>();
            this.Reports = new ObservableCollection<ReportViewModel>();
        }

        /// <summary>
        /// The base metadata comes first, then the project items, then the investigation items, all
        /// added into the same Metadata. The investigation items hold their own entity identifier
        /// type and PII redaction type lists, so the entity package's lists are not added again.
        /// </summary>
        public override void GenerateMetadata()
        {
            base.GenerateMetadata();
            SolreTro.Project.ViewModel.Generation.GenerateMetadataItems.GetMetadataItems(this.Metadata);
            SolreTro.ConfigurationPackage.Investigation.ViewModel.Generation.GenerateMetadataItems.GetMetadataItems(this.Metadata);
        }
    }
}
