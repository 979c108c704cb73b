using System.Collections.Generic;
using System.Collections.ObjectModel;
using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Platform.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    /// <summary>
    /// A kind of evidence, one entry of the EvidenceType list. EvidenceObjectType names the record
    /// type the evidence is stored as.
    /// </summary>
    [In8UIClassDescription(ResourceName = nameof(Strings.EvidenceTypeViewModel_Name), ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = nameof(Strings.EvidenceTypeViewModel_Name), ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = nameof(Strings.EvidenceTypeViewModel_PluralName), ResourceType = typeof(Strings))]
    public class EvidenceTypeViewModel : MetadataItemViewModel, IEvidenceType
    {
        private string evidenceObjectType;

        private bool notDiscoverableDefault;

        private ICollection<IEvidence> evidences;

        /// <summary>
        /// Gets or sets the name of the record type that evidence of this kind is stored as.
        /// </summary>
        public virtual string EvidenceObjectType
        {
            get => this.evidenceObjectType;
            set => this.ChangeProperty(ref this.evidenceObjectType, value);
        }

        /// <summary>
        /// Gets or sets whether evidence of this kind starts as not discoverable.
        /// </summary>
        public virtual bool NotDiscoverableDefault
        {
            get => this.notDiscoverableDefault;
            set => this.ChangeProperty(ref this.notDiscoverableDefault, value);
        }

        /// <summary>
        /// Gets or sets the evidence of this kind.
        /// </summary>
        public virtual ICollection<IEvidence> Evidences
        {
            get => this.evidences;
            set => this.ChangeProperty(ref this.evidences, value);
        }

        /// <summary>
        /// IsLoading is true only while the defaults are set, and finally resets it even on an
        /// exception.
        /// </summary>
        public static new EvidenceTypeViewModel CreateWithDefaults()
        {
            var result = new EvidenceTypeViewModel();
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
            this.Evidences = new ObservableCollection<IEvidence>();
        }
    }
}
