#region using statements
using System.Collections;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;

using SolreTro.DataTypes;
#endregion

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    /// <summary>
    /// Questionnaire used to assist with choosing the jury.
    /// </summary>
    [SolreTro.Annotations.Attributes.SearchCategoryAttribute(CategoryName = "Court Activity")]
    [SolreTro.Annotations.Attributes.In8UIClassDescriptionAttribute(ResourceName = "resource649FFE15C4A40BD0E401700B67312B31A812879D897A6EEAD60C334E54319947", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UISingularNameAttribute(ResourceName = "resource649FFE15C4A40BD0E401700B67312B31A812879D897A6EEAD60C334E54319947", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPluralNameAttribute(ResourceName = "resource7639B707DCD5EEA7361E4BCE82D763872B4FDE1FB2B8EAEF644E04286162EABE", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIClassCanvasObjectAttribute(ShowOnCanvas = true)]
    [SolreTro.Annotations.Attributes.In8UIUserCreateAttribute(CanUserCreate = true)]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class TrialJuryQuestionnaireViewModel : SolreTro.DataTypes.ViewModel.ViewModelBase, SolreTro.Project.IUserCreatable, SolreTro.DataTypes.IKeyedObjectBase
    {
        /// <summary>
        /// Holds the value for Description property.
        /// </summary>
        private string description;

        /// <summary>
        /// Holds the value for TrialJuryQuestionnaireQuestions property.
        /// </summary>
        private System.Collections.Generic.ICollection<TrialJuryQuestionnaireQuestionViewModel> trialJuryQuestionnaireQuestions;

        /// <summary>
        /// Holds the value for TrialJurySelection property.
        /// </summary>
        private TrialJurySelectionViewModel trialJurySelection;

        /// <summary>
        /// The Description
        /// </summary>
        [SolreTro.Annotations.Attributes.In8UIRequiredAttribute()]
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        [System.ComponentModel.DataAnnotations.Required()]
        [SolreTro.Annotations.Attributes.In8UIStringLengthValidationAttribute(250)]
        [System.ComponentModel.DataAnnotations.StringLength(250)]
        [SolreTro.Annotations.Attributes.SpellCheckAttribute()]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceBA523F509A688809D6B890CD8A720F388B7903DF0045B33DC3DB1B019ACD349F", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", ShortName = "resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA", Description = "resourceBA523F509A688809D6B890CD8A720F388B7903DF0045B33DC3DB1B019ACD349F", Prompt = "resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120", GroupName= "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.MergablePropertyAttribute(true)]
        [SolreTro.Annotations.Attributes.In8UIColumnPositionAttribute(1)]
        [SolreTro.Annotations.Attributes.In8UISequenceAttribute(SequenceType = SolreTro.Annotations.Attributes.UISequenceType.Header, Sequence = 1)]
        [SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType = SolreTro.Annotations.Attributes.StringCasingType.Title)]
        public virtual string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                this.ChangeProperty<string>(ref this.description, value, nameof(Description));
            }
        }

         /// <summary>
        /// Description display property override of base.
        /// </summary>
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName= "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.DependentProperty(nameof(Description))]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.MergablePropertyAttribute(true)]
        [SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType = SolreTro.Annotations.Attributes.StringCasingType.Title)]
        [System.ComponentModel.ReadOnly(true)]
        public override string DisplayDescription
        {
            get { return this.Description; }
        }
         /// <summary>
        /// DetailDescription display property override of base.
        /// </summary>
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName= "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.MergablePropertyAttribute(true)]
        [SolreTro.Annotations.Attributes.In8UICasingAttribute(CasingType = SolreTro.Annotations.Attributes.StringCasingType.Title)]
        [System.ComponentModel.ReadOnly(true)]
        public override string DetailDescription
        {
            get { return string.Empty; }
        }
        /// <summary>
        /// The TrialJuryQuestionnaireQuestions.
        /// </summary>
        [SolreTro.Annotations.Attributes.AssociationAttribute("TrialJuryQuestionnaireQuestion", null, null)]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource150B2C1B8751B9812E8515C948D503A48389066CB21213884C81C3AAEA3E4296", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource150B2C1B8751B9812E8515C948D503A48389066CB21213884C81C3AAEA3E4296", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource150B2C1B8751B9812E8515C948D503A48389066CB21213884C81C3AAEA3E4296", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource150B2C1B8751B9812E8515C948D503A48389066CB21213884C81C3AAEA3E4296", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resource150B2C1B8751B9812E8515C948D503A48389066CB21213884C81C3AAEA3E4296", ShortName = "resource150B2C1B8751B9812E8515C948D503A48389066CB21213884C81C3AAEA3E4296", Description = "resource150B2C1B8751B9812E8515C948D503A48389066CB21213884C81C3AAEA3E4296", Prompt = "resource150B2C1B8751B9812E8515C948D503A48389066CB21213884C81C3AAEA3E4296", GroupName= "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [System.ComponentModel.Browsable(false)]
        [SolreTro.Annotations.Attributes.LinkProperty(nameof(TrialJuryQuestionnaireQuestionLinks))]
        public virtual System.Collections.Generic.ICollection<TrialJuryQuestionnaireQuestionViewModel> TrialJuryQuestionnaireQuestions
        {
            get
            {
                return this.trialJuryQuestionnaireQuestions;
            }
            set
            {
                this.ChangeProperty<System.Collections.Generic.ICollection<TrialJuryQuestionnaireQuestionViewModel>>(ref this.trialJuryQuestionnaireQuestions, value, nameof(TrialJuryQuestionnaireQuestions));
            }
        }

        /// <summary>
        /// Gets or sets TrialJuryQuestionnaireQuestionLinks.
        /// </summary>
        [SolreTro.Annotations.Attributes.SourceProperty(nameof(TrialJuryQuestionnaireQuestions))]
        public virtual Links TrialJuryQuestionnaireQuestionLinks { get; set; }

        /// <summary>
        /// The TrialJurySelection.
        /// </summary>
        [SolreTro.Annotations.Attributes.AssociationAttribute("TrialJuryQuestionnaire", null, null, IsForeignKey = true)]
        [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource23F18B2CAAC84B010CF7942020DCAE159E37E4393FF0AF429D9F75233A745E88", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource23F18B2CAAC84B010CF7942020DCAE159E37E4393FF0AF429D9F75233A745E88", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource23F18B2CAAC84B010CF7942020DCAE159E37E4393FF0AF429D9F75233A745E88", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource23F18B2CAAC84B010CF7942020DCAE159E37E4393FF0AF429D9F75233A745E88", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [System.ComponentModel.DataAnnotations.Display(Name = "resource23F18B2CAAC84B010CF7942020DCAE159E37E4393FF0AF429D9F75233A745E88", ShortName = "resource23F18B2CAAC84B010CF7942020DCAE159E37E4393FF0AF429D9F75233A745E88", Description = "resource23F18B2CAAC84B010CF7942020DCAE159E37E4393FF0AF429D9F75233A745E88", Prompt = "resource23F18B2CAAC84B010CF7942020DCAE159E37E4393FF0AF429D9F75233A745E88", GroupName= "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties.Strings))]
        [SolreTro.Annotations.Attributes.In8UIVisibleAttribute()]
        [System.ComponentModel.Browsable(false)]
        [SolreTro.Annotations.Attributes.LinkProperty(nameof(TrialJurySelectionLink))]
        public virtual TrialJurySelectionViewModel TrialJurySelection
        {
            get
            {
                return this.trialJurySelection;
            }
            set
            {
                this.ChangeProperty<TrialJurySelectionViewModel>(ref this.trialJurySelection, value, nameof(TrialJurySelection));
            }
        }

        /// <summary>
        /// Gets or sets TrialJurySelectionLink.
        /// </summary>
        [SolreTro.Annotations.Attributes.SourceProperty(nameof(TrialJurySelection))]
        public virtual Link TrialJurySelectionLink { get; set; }

        /// <summary>
        /// Creates an instance with default values.
        /// </summary>
        /// <returns>Created and initialized instance</returns>
        public static TrialJuryQuestionnaireViewModel CreateWithDefaults()
        {
            TrialJuryQuestionnaireViewModel result = null;

            result = new TrialJuryQuestionnaireViewModel();
            try
            {
                result.IsLoading = true;
                result.SetDefaults();
            }
            finally
            {
                result.IsLoading = false;
            }
            return result;       
        }

        
        /// <summary>
        /// Sets the default values.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            this.TrialJuryQuestionnaireQuestions = new ObservableCollection<TrialJuryQuestionnaireQuestionViewModel>();
       
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

                    
            if (propertyName == nameof(Description))
            {
                base.RaisePropertyChanged(nameof(DisplayDescription));
            }
        }
    }
}
