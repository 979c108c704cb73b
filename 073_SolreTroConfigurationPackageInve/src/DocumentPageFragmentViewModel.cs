namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    using System.CodeDom.Compiler;
    using SolreTro.Annotations.Attributes;
    using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
    using SolreTro.DataTypes;
    using SolreTro.Documents.ViewModel;
    using SolreTro.Project;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
    using System.Collections.ObjectModel;
    
    
    /// <summary>Class DocumentPageFragmentViewModel</summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    [SearchCategoryAttribute(CategoryName="Document")]
    [In8UIClassDescriptionAttribute(ResourceName="resourceDFBD69E7979A94D4D57EE90C761BED5127DB6DEA461F55AF640C72ADA894EEEE", ResourceType=typeof(Strings))]
    [In8UISingularNameAttribute(ResourceName="resourceDFBD69E7979A94D4D57EE90C761BED5127DB6DEA461F55AF640C72ADA894EEEE", ResourceType=typeof(Strings))]
    [In8UIPluralNameAttribute(ResourceName="resource901B1699A942CAB806CDF61196FD58944488ED258DACC5B74C7F6030B1A0B9F6", ResourceType=typeof(Strings))]
    [In8UIClassCanvasObjectAttribute(ShowOnCanvas=true)]
    [In8UIUserCreateAttribute(CanUserCreate=true)]
    public class DocumentPageFragmentViewModel : DocumentPageFragmentBaseViewModel, ITaggable, IUserCreatable
    {
        
        private ICollection<IEvidence> evidences;
        
        private ICollection<ITag> tags;
        
        /// <summary>Gets or sets the Evidences</summary>
        [AssociationAttribute("Evidence", null, null)]
        [Browsable(false)]
        [Display(Name="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ShortName="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType=typeof(Strings), Description="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", Prompt="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984")]
        [In8UIColumnLabelAttribute(ResourceName="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType=typeof(Strings))]
        [In8UIPropertyLabelAttribute(ResourceName="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource03867AEA70ACAF4C5DCE37A76CF5A04DAB1716D6FF70BF03761C439DAA8BE984", ResourceType=typeof(Strings))]
        [In8UIVisibleAttribute()]
        [LinkPropertyAttribute("EvidenceLinks")]
        public virtual ICollection<IEvidence> Evidences
        {
            get
            {
                return this.evidences;
            }
            set
            {
                this.ChangeProperty(ref this.evidences, value, "Evidences");
            }
        }
        
        /// <summary>Gets or sets the EvidenceLinks</summary>
        [SourcePropertyAttribute("Evidences")]
        public virtual Links EvidenceLinks { get; set; }
        
        /// <summary>Gets or sets the Tags</summary>
        [AssociationAttribute("Tag", null, null)]
        [Browsable(false)]
        [Display(Name="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ShortName="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType=typeof(Strings), Description="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", Prompt="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044")]
        [In8UIColumnLabelAttribute(ResourceName="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType=typeof(Strings))]
        [In8UIPropertyLabelAttribute(ResourceName="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resourceAD45AE208162727FDB8AAD7A0375860A4DD2EE46382A5D5E268D3B833BA61044", ResourceType=typeof(Strings))]
        [In8UIVisibleAttribute()]
        [LinkPropertyAttribute("TagLinks")]
        public virtual ICollection<ITag> Tags
        {
            get
            {
                return this.tags;
            }
            set
            {
                this.ChangeProperty(ref this.tags, value, "Tags");
            }
        }
        
        /// <summary>Gets or sets the TagLinks</summary>
        [SourcePropertyAttribute("Tags")]
        public virtual Links TagLinks { get; set; }
        
        /// <summary>Method CreateWithDefaults</summary>
        public static DocumentPageFragmentViewModel CreateWithDefaults()
        {
            DocumentPageFragmentViewModel vm = new DocumentPageFragmentViewModel();
            try
            {
                vm.IsLoading = true;
                vm.SetDefaults();
                return vm;
            }
            finally
            {
                vm.IsLoading = false;
            }
        }
        
        /// <summary>Method SetDefaults</summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            this.Evidences = new ObservableCollection<IEvidence>();
            this.Tags = new ObservableCollection<ITag>();
        }
    }
}
