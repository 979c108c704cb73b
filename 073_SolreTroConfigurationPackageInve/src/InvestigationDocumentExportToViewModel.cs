using System.Collections.Generic;
using System.Collections.ObjectModel;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Project;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    /// <summary>
    /// The persons a document export of the investigation is shared to.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class InvestigationDocumentExportToViewModel : ViewModelBase, IUserCreatable, IKeyedObjectBase
    {
        private ICollection<SolreTro.Entities.IPerson> sharedToPersons;

        /// <summary>
        /// Gets or sets the persons the export is shared to.
        /// </summary>
        [Association("SharedToPerson", null, null)]
        [LinkProperty("SharedToPersonLinks")]
        public virtual ICollection<SolreTro.Entities.IPerson> SharedToPersons
        {
            get => this.sharedToPersons;
            set => this.ChangeProperty(ref this.sharedToPersons, value);
        }

        /// <summary>
        /// The links associated with Shared To Persons.
        /// </summary>
        [SourceProperty("SharedToPersons")]
        public virtual Links SharedToPersonLinks { get; set; }

        /// <summary>
        /// IsLoading is true only while the defaults are set, and finally resets it even on an
        /// exception.
        /// </summary>
        public static InvestigationDocumentExportToViewModel CreateWithDefaults()
        {
            var result = new InvestigationDocumentExportToViewModel();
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
            this.SharedToPersons = new ObservableCollection<SolreTro.Entities.IPerson>();
        }
    }
}
