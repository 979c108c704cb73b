using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes.ViewModel;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    [SearchCategory(CategoryName = "Violation")]
    [In8UIClassDescription(ResourceName = nameof(Strings.resource12B80B3B248ACF1BE6AF9A462DCF4FF8265FD718744CF7415400872E6B314985), ResourceType=typeof(Strings))]
    [In8UISingularName(ResourceName = nameof(Strings.resource12B80B3B248ACF1BE6AF9A462DCF4FF8265FD718744CF7415400872E6B314985), ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = nameof(Strings.resource3F75292067CB23EFC6A84FE4BE1CBC3B84485E8FDAB47F52B5B4E0B67D673415), ResourceType = typeof(Strings))]
    [MetadataListSettings(CanAdd = false, CanUpdate = false, CanDelete = false)]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ViolationViewModel : Platform.ViewModel.MetadataItemViewModel
    {
        #region Properties
        private string title;
         [In8UIRequired]
         [Required]
         [In8UIStringLengthValidation(5)]
         [StringLength(5)]
         [In8UIPropertyLabel(ResourceName = nameof(Strings.resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674), ResourceType = typeof(Strings))]
         [In8UIColumnLabel(ResourceName = nameof(Strings.resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674), ResourceType = typeof(Strings))]
         [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceC05865EE091F1096D114C3A83701AC14A8910C3DACF097DA2F330A743BF97761), ResourceType = typeof(Strings))]
         [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource19F940DA0F2376FABB24F1D9EE3DD73A144A388BCDA7C9345BC21CDD53D8CD4C), ResourceType = typeof(Strings))]
         [Display(Name=nameof(Strings.resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674), ShortName=nameof(Strings.resource7E8CD2056DA73A7FEFB6CD91F4E5D199D08D9058C517B9A2476B1B520324D674), Description=nameof(Strings.resourceC05865EE091F1096D114C3A83701AC14A8910C3DACF097DA2F330A743BF97761), Prompt=nameof(Strings.resource19F940DA0F2376FABB24F1D9EE3DD73A144A388BCDA7C9345BC21CDD53D8CD4C), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
         [In8UIVisible]
         [Browsable(false)]
         [In8UIColumnPosition(23)]
         [In8UISequence(SequenceType = UISequenceType.IncludeAsSequence, Sequence = 23)]
         [In8UICasing(CasingType = StringCasingType.Normal)]
        public virtual string Title
        {
            get
            {
                return this.title;
            }
            set
            {
                this.ChangeProperty(ref this.title, value, "Title");
            }
        }
        
        private string section;
         [In8UIRequired]
         [Required]
         [In8UIStringLengthValidation(20)]
         [StringLength(20)]
         [In8UIPropertyLabel(ResourceName = nameof(Strings.resource0F25F9F49FCF3E0CABB01503CC5BF939F90E6159CC43C6053AF1E14B39E18288), ResourceType = typeof(Strings))]
         [In8UIColumnLabel(ResourceName = nameof(Strings.resource0F25F9F49FCF3E0CABB01503CC5BF939F90E6159CC43C6053AF1E14B39E18288), ResourceType = typeof(Strings))]
         [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceA4CE1B17425792AE1A6E8D57FCCDE8326C11ACFF9812CFC8E82B65F1E67F834B), ResourceType = typeof(Strings))]
         [In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceDAA358ABC69C1495144521B40338F13F719755ED62E33004EABB7B9F50EA47C1), ResourceType = typeof(Strings))]
         [Display(Name=nameof(Strings.resource0F25F9F49FCF3E0CABB01503CC5BF939F90E6159CC43C6053AF1E14B39E18288), ShortName=nameof(Strings.resource0F25F9F49FCF3E0CABB01503CC5BF939F90E6159CC43C6053AF1E14B39E18288), Description=nameof(Strings.resourceA4CE1B17425792AE1A6E8D57FCCDE8326C11ACFF9812CFC8E82B65F1E67F834B), Prompt=nameof(Strings.resourceDAA358ABC69C1495144521B40338F13F719755ED62E33004EABB7B9F50EA47C1), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
         [In8UIVisible]
         [Browsable(false)]
         [In8UIColumnPosition(2)]
         [In8UISequence(SequenceType = UISequenceType.IncludeAsSequence, Sequence = 2)]
         [In8UICasing(CasingType = StringCasingType.Normal)]
        public virtual string Section
        {
            get
            {
                return this.section;
            }
            set
            {
                this.ChangeProperty(ref this.section, value, "Section");
            }
        }
        
        private string description;
         [In8UIRequired]
         [Required]
         [In8UIStringLengthValidation(250)]
         [StringLength(250)]
         [SpellCheck]
         [In8UIPropertyLabel(ResourceName = nameof(Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), ResourceType = typeof(Strings))]
         [In8UIColumnLabel(ResourceName = nameof(Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), ResourceType = typeof(Strings))]
         [In8UIPropertyDescription(ResourceName = nameof(Strings.resource5385B7BED532F52A15C44207187D5D6BE376CC3647B4D76EDFE3C6652DB21438), ResourceType = typeof(Strings))]
         [In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120), ResourceType = typeof(Strings))]
         [Display(Name=nameof(Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), ShortName=nameof(Strings.resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA), Description=nameof(Strings.resource5385B7BED532F52A15C44207187D5D6BE376CC3647B4D76EDFE3C6652DB21438), Prompt=nameof(Strings.resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
         [In8UIVisible]
         [Browsable(false)]
         [MergableProperty(true)]
         [In8UIColumnPosition(3)]
         [In8UISequence(SequenceType = UISequenceType.IncludeAsSequence, Sequence = 3)]
         [In8UICasing(CasingType = StringCasingType.Normal)]
        public override string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                this.ChangeProperty(ref this.description, value, "Description");
            }
        }
        
        private string helpDescription;
         [SpellCheck]
         [In8UIPropertyLabel(ResourceName = nameof(Strings.resourceF7EEDE52CA17AD4A8D8FD0B659690A7F16466660F1C40D6FC28E58615A35D56C), ResourceType = typeof(Strings))]
         [In8UIColumnLabel(ResourceName = nameof(Strings.resourceF7EEDE52CA17AD4A8D8FD0B659690A7F16466660F1C40D6FC28E58615A35D56C), ResourceType = typeof(Strings))]
         [In8UIPropertyDescription(ResourceName = nameof(Strings.resource5E65A68F0F23B9DA532945CD6B39FC5C1BB1CFB8FD58F00E3581605B5A9936B0), ResourceType = typeof(Strings))]
         [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource0203EB883533D4687B2912157681AC93D526979EA9CBF0604092832EC9191AF1), ResourceType = typeof(Strings))]
         [Display(Name=nameof(Strings.resourceF7EEDE52CA17AD4A8D8FD0B659690A7F16466660F1C40D6FC28E58615A35D56C), ShortName=nameof(Strings.resourceF7EEDE52CA17AD4A8D8FD0B659690A7F16466660F1C40D6FC28E58615A35D56C), Description=nameof(Strings.resource5E65A68F0F23B9DA532945CD6B39FC5C1BB1CFB8FD58F00E3581605B5A9936B0), Prompt=nameof(Strings.resource0203EB883533D4687B2912157681AC93D526979EA9CBF0604092832EC9191AF1), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
         [In8UIVisible]
         [Browsable(false)]
         [In8UISequence(SequenceType = UISequenceType.IncludeAsSequence, Sequence = 4)]
         [In8UIMask( ResourceName = nameof(Strings.resource4B227777D4DD1FC61C6F884F48641D02B4D121D3FD328CB08B5531FCACDABF8A), ResourceType = typeof(Strings))]
         [In8UICasing(CasingType = StringCasingType.Normal)]
        public virtual string HelpDescription
        {
            get
            {
                return this.helpDescription;
            }
            set
            {
                this.ChangeProperty(ref this.helpDescription, value, "HelpDescription");
            }
        }
        
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0), ResourceType = typeof(Strings))]
        [Display(Name=nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), ShortName=nameof(Strings.resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468), Description=nameof(Strings.resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E), Prompt=nameof(Strings.resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [DependentProperty("Title")]
        [DependentProperty("Section")]
       [In8UIVisible]
       [Browsable(false)]
       [MergableProperty(true)]
       [In8UICasing(CasingType = StringCasingType.Normal)]
        [ReadOnly(true)]
        public override string DisplayDescription
        {
            get
            {
                return (Title ?? Strings.resourceA81D00A2E03D231C87F2E66172F7FBE7523D7E82AE437141EB5DFDD786C37FAC) + "-" + (Section ?? Strings.resource78ACB70F93A7EE84130790BDD1D75453CBCE197C1A828C11E942A18231065A37);
            }
        }
        
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27), ResourceType = typeof(Strings))]
        [Display(Name=nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), ShortName=nameof(Strings.resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF), Description=nameof(Strings.resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132), Prompt=nameof(Strings.resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
        [DependentProperty("Description")]
       [In8UIVisible]
       [Browsable(false)]
       [MergableProperty(true)]
       [In8UICasing(CasingType = StringCasingType.Normal)]
        [ReadOnly(true)]
        public override string DetailDescription
        {
            get
            {
                return Description;
            }
        }
        
        private SearchWarrantViewModel searchWarrant;
        [Association("Violation", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C), ResourceType = typeof(Strings))]
        [Display(Name=nameof(Strings.resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C), ShortName=nameof(Strings.resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C), Description=nameof(Strings.resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C), Prompt=nameof(Strings.resourceA1E66EE50523DAD9A3071FE5D188124464F58539EA4035C6036BF3174168159C), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
       [In8UIVisible]
       [Browsable(false)]
        [LinkProperty("SearchWarrantLink")]
        public virtual SearchWarrantViewModel SearchWarrant
        {
            get
            {
                return this.searchWarrant;
            }
            set
            {
                this.ChangeProperty(ref this.searchWarrant, value, "SearchWarrant");
            }
        }
        /// <summary>
		/// The link property for a single linked association
		/// </summary>
        [SourceProperty("SearchWarrant")]
        public virtual DataTypes.Link SearchWarrantLink
        {
            get;
            set;
        }
        
        private ICollection<InvestigationSummaryReportSubjectViolationViewModel> investigationSummaryReportSubjectViolations;
        [Association("InvestigationSummaryReportSubjectViolation", null, null)]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource6667D0DC8D1A2E31B652DE3CCB45CD8F6BA8865237116EB7C7EF183BA7FD1115), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource6667D0DC8D1A2E31B652DE3CCB45CD8F6BA8865237116EB7C7EF183BA7FD1115), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource6667D0DC8D1A2E31B652DE3CCB45CD8F6BA8865237116EB7C7EF183BA7FD1115), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource6667D0DC8D1A2E31B652DE3CCB45CD8F6BA8865237116EB7C7EF183BA7FD1115), ResourceType = typeof(Strings))]
        [Display(Name=nameof(Strings.resource6667D0DC8D1A2E31B652DE3CCB45CD8F6BA8865237116EB7C7EF183BA7FD1115), ShortName=nameof(Strings.resource6667D0DC8D1A2E31B652DE3CCB45CD8F6BA8865237116EB7C7EF183BA7FD1115), Description=nameof(Strings.resource6667D0DC8D1A2E31B652DE3CCB45CD8F6BA8865237116EB7C7EF183BA7FD1115), Prompt=nameof(Strings.resource6667D0DC8D1A2E31B652DE3CCB45CD8F6BA8865237116EB7C7EF183BA7FD1115), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
       [In8UIVisible]
       [Browsable(false)]
        [LinkProperty("InvestigationSummaryReportSubjectViolationLinks")]
        public virtual ICollection<InvestigationSummaryReportSubjectViolationViewModel> InvestigationSummaryReportSubjectViolations 
        {
            get
            {
                return this.investigationSummaryReportSubjectViolations;
            }
            set
            {
                this.ChangeProperty(ref this.investigationSummaryReportSubjectViolations, value, "InvestigationSummaryReportSubjectViolations");
            }
        }
        /// <summary>
		/// The link property for a multilinked association
		/// </summary>
        [SourceProperty("InvestigationSummaryReportSubjectViolations")]
        public virtual DataTypes.Links InvestigationSummaryReportSubjectViolationLinks
        {
            get;
            set;
        }
        
        private ICollection<ViolationElementViewModel> violationElements;
        [Association("ViolationElement", null, null)]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.resource3DDF575F19C76D6F576B67ABF86A2E21CCCCBA27FE6F5D4E488CE07B87C3BFDB), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.resource3DDF575F19C76D6F576B67ABF86A2E21CCCCBA27FE6F5D4E488CE07B87C3BFDB), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.resource3DDF575F19C76D6F576B67ABF86A2E21CCCCBA27FE6F5D4E488CE07B87C3BFDB), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.resource3DDF575F19C76D6F576B67ABF86A2E21CCCCBA27FE6F5D4E488CE07B87C3BFDB), ResourceType = typeof(Strings))]
        [Display(Name=nameof(Strings.resource3DDF575F19C76D6F576B67ABF86A2E21CCCCBA27FE6F5D4E488CE07B87C3BFDB), ShortName=nameof(Strings.resource3DDF575F19C76D6F576B67ABF86A2E21CCCCBA27FE6F5D4E488CE07B87C3BFDB), Description=nameof(Strings.resource3DDF575F19C76D6F576B67ABF86A2E21CCCCBA27FE6F5D4E488CE07B87C3BFDB), Prompt=nameof(Strings.resource3DDF575F19C76D6F576B67ABF86A2E21CCCCBA27FE6F5D4E488CE07B87C3BFDB), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), ResourceType = typeof(Strings))]
		[DataTypes.Annotations.Relationship(RelationshipTypeObject1 = DataTypes.RelationshipType.OneToMany, RelationshipTypeObject2 = DataTypes.RelationshipType.ManyToOne, RelationshipTypesLocked = true)]
       [In8UIVisible]
       [Browsable(false)]
        [LinkProperty("ViolationElementLinks")]
        public virtual ICollection<ViolationElementViewModel> ViolationElements 
        {
            get
            {
                return this.violationElements;
            }
            set
            {
                this.ChangeProperty(ref this.violationElements, value, "ViolationElements");
            }
        }
        /// <summary>
		/// The link property for a multilinked association
		/// </summary>
        [SourceProperty("ViolationElements")]
        public virtual DataTypes.Links ViolationElementLinks
        {
            get;
            set;
        }
        #endregion
        #region Constructors
        
        /// <summary>
        /// Creates a new Violation object populated with default values.
        /// </summary>
        
        public static ViolationViewModel CreateWithDefaults()
        {
            ViolationViewModel newObject = new ViolationViewModel();
            try
            {
                newObject.IsLoading = true;
                newObject.SetDefaults();
                return newObject;
            }
            finally
            {
                newObject.IsLoading = false;
            }
        }
        #endregion
		
         
        public override void SetDefaults()
        {
            base.SetDefaults();
            this.InvestigationSummaryReportSubjectViolations = new System.Collections.ObjectModel.ObservableCollection<InvestigationSummaryReportSubjectViolationViewModel>();
            this.ViolationElements = new System.Collections.ObjectModel.ObservableCollection<ViolationElementViewModel>();
        }
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            
            switch(propertyName)
            {
                case "Title":
                case "Section":
                    this.RaisePropertyChanged("DisplayDescription");
                    break;
                case "Description":
                    this.RaisePropertyChanged("DetailDescription");
                    break;
            }
        }
    }
}
