namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{

    using SolreTro.Annotations.Attributes;
    using SolreTro.Project;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
    using System.Diagnostics;
    using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;

    
    [GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    [SearchCategoryAttribute(CategoryName="Court Activity")]
    [In8UIClassDescriptionAttribute(ResourceName="resourceE8DDE6E1ACC0E6F93AB78B8340B6306048730B963190262CCA1ED46CDEA708A1", ResourceType=typeof(Strings))]
    [In8UISingularNameAttribute(ResourceName="resourceE8DDE6E1ACC0E6F93AB78B8340B6306048730B963190262CCA1ED46CDEA708A1", ResourceType=typeof(Strings))]
    [In8UIPluralNameAttribute(ResourceName="resource557CDC534E12D525AD45E28DD9DF33342BE3D58DBE546CA293B2E50FA8911620", ResourceType=typeof(Strings))]
    [In8UIClassCanvasObjectAttribute(ShowOnCanvas=true)]
    [In8UIUserCreateAttribute(CanUserCreate=true)]
    public class TrialJuryViewModel : SolreTro.DataTypes.ViewModel.ViewModelBase, IUserCreatable, SolreTro.DataTypes.IKeyedObjectBase
    {
        
        #region PROPERTY FIELDS
        private string description;
        private SolreTro.ConfigurationPackage.Investigation.ViewModel.TrialViewModel trial;
        private System.Collections.Generic.ICollection<SolreTro.ConfigurationPackage.Investigation.ViewModel.JurorQuestionViewModel> jurorQuestions;
        private System.Collections.Generic.ICollection<SolreTro.ConfigurationPackage.Investigation.ViewModel.JurorViewModel> selectedJurors;
        private System.Collections.Generic.ICollection<SolreTro.ConfigurationPackage.Investigation.ViewModel.TrialJurySelectionViewModel> trialJurySelections;
        #endregion PROPERTY FIELDS
        #region PROPERTIES
        /// <summary>
        /// Description.
        /// </summary>
        [In8UIRequiredAttribute()]
        [RequiredAttribute()]
        [In8UIStringLengthValidationAttribute(250)]
        [StringLengthAttribute(250)]
        [SpellCheckAttribute()]
        [In8UIPropertyLabelAttribute(ResourceName="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType=typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resource58ECACE60BFE208F45505A744629D6322D94C42C097435835DA2F683C916E3F8", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", ResourceType=typeof(Strings))]
        [DisplayAttribute(Name="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ShortName="resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description="resource58ECACE60BFE208F45505A744629D6322D94C42C097435835DA2F683C916E3F8", Prompt="resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisibleAttribute()]
        [BrowsableAttribute(false)]
        [MergableProperty(true)]
        [In8UIColumnPositionAttribute(1)]
        [In8UISequenceAttribute(SequenceType=UISequenceType.Default, Sequence=1)]
        [In8UICasingAttribute(CasingType=StringCasingType.Default)]
        public virtual string Description 
        {
                get { return description; }
                set { this.ChangeProperty<System.String>(ref description, value, "Description"); }
            }
        
        [In8UIPropertyLabelAttribute(ResourceName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType=typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType=typeof(Strings))]
        [DisplayAttribute(Name="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName="resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description="resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", Prompt="resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [DependentProperty("Description")]
        [In8UIVisibleAttribute()]
        [BrowsableAttribute(false)]
        [MergableProperty(true)]
        [In8UICasingAttribute(CasingType=StringCasingType.Default)]
        [ReadOnlyAttribute(true)]
        public override string DisplayDescription 
        {
                get { return Description; }
            }
        
        [In8UIPropertyLabelAttribute(ResourceName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType=typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType=typeof(Strings))]
        [DisplayAttribute(Name="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName="resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description="resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", Prompt="resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisibleAttribute()]
        [BrowsableAttribute(false)]
        [MergableProperty(true)]
        [In8UICasingAttribute(CasingType=StringCasingType.Default)]
        [ReadOnlyAttribute(true)]
        public override string DetailDescription 
        {
                get { return string.Empty; }
            }
        
        /// <summary>
        /// Trial.
        /// </summary>
        [AssociationAttribute("TrialJury", null, null, IsForeignKey=true)]
        [In8UIPropertyLabelAttribute(ResourceName="resource98A66E9745C9CB5E5FDD92F61D20D803EEE090F81FCE7DA85E5F2B55EF0DA147", ResourceType=typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resource98A66E9745C9CB5E5FDD92F61D20D803EEE090F81FCE7DA85E5F2B55EF0DA147", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resource98A66E9745C9CB5E5FDD92F61D20D803EEE090F81FCE7DA85E5F2B55EF0DA147", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource98A66E9745C9CB5E5FDD92F61D20D803EEE090F81FCE7DA85E5F2B55EF0DA147", ResourceType=typeof(Strings))]
        [DisplayAttribute(Name="resource98A66E9745C9CB5E5FDD92F61D20D803EEE090F81FCE7DA85E5F2B55EF0DA147", ShortName="resource98A66E9745C9CB5E5FDD92F61D20D803EEE090F81FCE7DA85E5F2B55EF0DA147", Description="resource98A66E9745C9CB5E5FDD92F61D20D803EEE090F81FCE7DA85E5F2B55EF0DA147", Prompt="resource98A66E9745C9CB5E5FDD92F61D20D803EEE090F81FCE7DA85E5F2B55EF0DA147", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisibleAttribute()]
        [BrowsableAttribute(false)]
        [LinkProperty("TrialLink")]
        public virtual SolreTro.ConfigurationPackage.Investigation.ViewModel.TrialViewModel Trial 
        {
                get { return trial; }
                set { this.ChangeProperty<SolreTro.ConfigurationPackage.Investigation.ViewModel.TrialViewModel>(ref trial, value, "Trial"); }
            }
        
        [SourceProperty("Trial")]
        public virtual SolreTro.DataTypes.Link TrialLink 
        {
                get; 
                set; }
        
        /// <summary>
        /// Juror Questions.
        /// </summary>
        [AssociationAttribute("JurorQuestion", null, null)]
        [In8UIPropertyLabelAttribute(ResourceName="resource55A37D5958E830DF88C5B923DAA015F5AB740CD187E8A634259BCE8B57B9AB98", ResourceType=typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resource55A37D5958E830DF88C5B923DAA015F5AB740CD187E8A634259BCE8B57B9AB98", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resource55A37D5958E830DF88C5B923DAA015F5AB740CD187E8A634259BCE8B57B9AB98", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource55A37D5958E830DF88C5B923DAA015F5AB740CD187E8A634259BCE8B57B9AB98", ResourceType=typeof(Strings))]
        [DisplayAttribute(Name="resource55A37D5958E830DF88C5B923DAA015F5AB740CD187E8A634259BCE8B57B9AB98", ShortName="resource55A37D5958E830DF88C5B923DAA015F5AB740CD187E8A634259BCE8B57B9AB98", Description="resource55A37D5958E830DF88C5B923DAA015F5AB740CD187E8A634259BCE8B57B9AB98", Prompt="resource55A37D5958E830DF88C5B923DAA015F5AB740CD187E8A634259BCE8B57B9AB98", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisibleAttribute()]
        [BrowsableAttribute(false)]
        [LinkProperty("JurorQuestionLinks")]
        public virtual System.Collections.Generic.ICollection<SolreTro.ConfigurationPackage.Investigation.ViewModel.JurorQuestionViewModel> JurorQuestions 
        {
                get { return jurorQuestions; }
                set { this.ChangeProperty<System.Collections.Generic.ICollection<SolreTro.ConfigurationPackage.Investigation.ViewModel.JurorQuestionViewModel>>(ref jurorQuestions, value, "JurorQuestions"); }
            }
        
        [SourceProperty("JurorQuestions")]
        public virtual SolreTro.DataTypes.Links JurorQuestionLinks 
        {
                get; 
                set; }
        
        /// <summary>
        /// Selected Jurors.
        /// </summary>
        [AssociationAttribute("SelectedJuror", null, null)]
        [In8UIPropertyLabelAttribute(ResourceName="resourceD553F1F1EC9C31753453F9DA55887A4CE4E6B3DF75B8A0A7C4E6C947C8E1974E", ResourceType=typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resourceD553F1F1EC9C31753453F9DA55887A4CE4E6B3DF75B8A0A7C4E6C947C8E1974E", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resourceD553F1F1EC9C31753453F9DA55887A4CE4E6B3DF75B8A0A7C4E6C947C8E1974E", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resourceD553F1F1EC9C31753453F9DA55887A4CE4E6B3DF75B8A0A7C4E6C947C8E1974E", ResourceType=typeof(Strings))]
        [DisplayAttribute(Name="resourceD553F1F1EC9C31753453F9DA55887A4CE4E6B3DF75B8A0A7C4E6C947C8E1974E", ShortName="resourceD553F1F1EC9C31753453F9DA55887A4CE4E6B3DF75B8A0A7C4E6C947C8E1974E", Description="resourceD553F1F1EC9C31753453F9DA55887A4CE4E6B3DF75B8A0A7C4E6C947C8E1974E", Prompt="resourceD553F1F1EC9C31753453F9DA55887A4CE4E6B3DF75B8A0A7C4E6C947C8E1974E", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisibleAttribute()]
        [BrowsableAttribute(false)]
        [LinkProperty("SelectedJurorLinks")]
        public virtual System.Collections.Generic.ICollection<SolreTro.ConfigurationPackage.Investigation.ViewModel.JurorViewModel> SelectedJurors 
        {
                get { return selectedJurors; }
                set { this.ChangeProperty<System.Collections.Generic.ICollection<SolreTro.ConfigurationPackage.Investigation.ViewModel.JurorViewModel>>(ref selectedJurors, value, "SelectedJurors"); }
            }
        
        [SourceProperty("SelectedJurors")]
        public virtual SolreTro.DataTypes.Links SelectedJurorLinks 
        {
                get; 
                set; }
        
        /// <summary>
        /// Trial Jury Selections.
        /// </summary>
        [AssociationAttribute("TrialJurySelection", null, null)]
        [In8UIPropertyLabelAttribute(ResourceName="resource23F18B2CAAC84B010CF7942020DCAE159E37E4393FF0AF429D9F75233A745E88", ResourceType=typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName="resource23F18B2CAAC84B010CF7942020DCAE159E37E4393FF0AF429D9F75233A745E88", ResourceType=typeof(Strings))]
        [In8UIPropertyDescriptionAttribute(ResourceName="resource23F18B2CAAC84B010CF7942020DCAE159E37E4393FF0AF429D9F75233A745E88", ResourceType=typeof(Strings))]
        [In8UIPropertyWatermarkAttribute(ResourceName="resource23F18B2CAAC84B010CF7942020DCAE159E37E4393FF0AF429D9F75233A745E88", ResourceType=typeof(Strings))]
        [DisplayAttribute(Name="resource23F18B2CAAC84B010CF7942020DCAE159E37E4393FF0AF429D9F75233A745E88", ShortName="resource23F18B2CAAC84B010CF7942020DCAE159E37E4393FF0AF429D9F75233A745E88", Description="resource23F18B2CAAC84B010CF7942020DCAE159E37E4393FF0AF429D9F75233A745E88", Prompt="resource23F18B2CAAC84B010CF7942020DCAE159E37E4393FF0AF429D9F75233A745E88", GroupName="resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType=typeof(Strings))]
        [In8UIVisibleAttribute()]
        [BrowsableAttribute(false)]
        [LinkProperty("TrialJurySelectionLinks")]
        public virtual System.Collections.Generic.ICollection<SolreTro.ConfigurationPackage.Investigation.ViewModel.TrialJurySelectionViewModel> TrialJurySelections 
        {
                get { return trialJurySelections; }
                set { this.ChangeProperty<System.Collections.Generic.ICollection<SolreTro.ConfigurationPackage.Investigation.ViewModel.TrialJurySelectionViewModel>>(ref trialJurySelections, value, "TrialJurySelections"); }
            }
        
        [SourceProperty("TrialJurySelections")]
        public virtual SolreTro.DataTypes.Links TrialJurySelectionLinks 
        {
                get; 
                set; }
        #endregion PROPERTIES
        #region FACTORY METHODS
        public static SolreTro.ConfigurationPackage.Investigation.ViewModel.TrialJuryViewModel CreateWithDefaults()
        {
            SolreTro.ConfigurationPackage.Investigation.ViewModel.TrialJuryViewModel result = new SolreTro.ConfigurationPackage.Investigation.ViewModel.TrialJuryViewModel();
            result.IsLoading = true;
            try
            {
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
            JurorQuestions = new ObservableCollection<JurorQuestionViewModel>();
            SelectedJurors = new ObservableCollection<JurorViewModel>();
            TrialJurySelections = new ObservableCollection<TrialJurySelectionViewModel>();
        }
        #endregion FACTORY METHODS
        

        protected override void OnPropertyChanged(string propertyName) {
            base.OnPropertyChanged(propertyName);
            if(propertyName == "Description"){
                RaisePropertyChanged("DisplayDescription");
        }
    }
    }
}
