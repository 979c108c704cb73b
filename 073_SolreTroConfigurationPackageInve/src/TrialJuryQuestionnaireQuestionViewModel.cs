namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    #region Using Directives

    using Annotations.Attributes;
    using DataTypes;
    using DataTypes.ViewModel;
    using System;
    using JetBrains.Annotations;
    using Project;
    using Properties;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;

    #endregion
    [SearchCategory(CategoryName = "Court Activity")]
    [In8UIClassDescription(ResourceName = "resource9D786F7FDDDA45C68DAE3B674BA68841D1749C6CEB2C1C5BE96E6AEBDF3D7E59", ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = "resource9D786F7FDDDA45C68DAE3B674BA68841D1749C6CEB2C1C5BE96E6AEBDF3D7E59", ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = "resource2DD1F7F1B51436C882B7D1DAAC4996273D68441782907AC99F0EA506349A87E5", ResourceType = typeof(Strings))]
    [In8UIClassCanvasObject(ShowOnCanvas=true)]
    [In8UIUserCreate(CanUserCreate=true)]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class TrialJuryQuestionnaireQuestionViewModel : ViewModelBase, IUserCreatable, IKeyedObjectBase 
    {
        private Int32 number;

        /// <summary>
        /// Gets or sets the value of the <see cref="Number"/> property.
        /// This feature is used to represent the numerical order of the questions asked in the jury qestionniare.
        /// </summary>
        [In8UIRequired]
        [Required]
        [In8UIPropertyLabel(ResourceName = "resourceBD82CF16699BE29EC05CBB763199C12F0DCED428DDE8381DBDD31C1D5DD0E8D4", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resourceBD82CF16699BE29EC05CBB763199C12F0DCED428DDE8381DBDD31C1D5DD0E8D4", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceCE5A79FBB58F423924F24E81E85A4C79979C1CF0F2C4BFD705F77D5D42B2A519", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resourceD007357C6060AF717B69AF129D8032570D8053EE54F5AA3C190CB15FB7FC3CD2", ResourceType = typeof(Strings))]
        [Display(Name = "resourceBD82CF16699BE29EC05CBB763199C12F0DCED428DDE8381DBDD31C1D5DD0E8D4", ShortName = "resourceBD82CF16699BE29EC05CBB763199C12F0DCED428DDE8381DBDD31C1D5DD0E8D4", Description = "resourceCE5A79FBB58F423924F24E81E85A4C79979C1CF0F2C4BFD705F77D5D42B2A519", Prompt = "resourceD007357C6060AF717B69AF129D8032570D8053EE54F5AA3C190CB15FB7FC3CD2", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(1)]
        [In8UISequence(SequenceType=UISequenceType.SpecificOrderInAllControls, Sequence=1)]
        public virtual Int32 Number
        {
            get
            {
                return this.number;
            }

            set
            {
                this.ChangeProperty(ref this.number, value, "Number");
            }
        }

        private String question;

        /// <summary>
        /// Gets or sets the value of the <see cref="Question"/> property.
        /// This feature is used to capture the question displayed to the juror in the questionnaire.
        /// </summary>
        [In8UIRequired]
        [Required]
        [SpellCheck]
        [In8UIPropertyLabel(ResourceName = "resource289AFF12B04274CB04B8F7DBF486BA8B3528C6FD16B60B9A31D31CE23B339236", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource289AFF12B04274CB04B8F7DBF486BA8B3528C6FD16B60B9A31D31CE23B339236", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource26842A4D82D79743F4497302765E3A8F08AB28185DD910BBCD21B56EB5991C7F", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource75B9D96C490955BF8949272C5519F22B3E84FA8B5E746A6CF304488B61982562", ResourceType = typeof(Strings))]
        [Display(Name = "resource289AFF12B04274CB04B8F7DBF486BA8B3528C6FD16B60B9A31D31CE23B339236", ShortName = "resource289AFF12B04274CB04B8F7DBF486BA8B3528C6FD16B60B9A31D31CE23B339236", Description = "resource26842A4D82D79743F4497302765E3A8F08AB28185DD910BBCD21B56EB5991C7F", Prompt = "resource75B9D96C490955BF8949272C5519F22B3E84FA8B5E746A6CF304488B61982562", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(2)]
        [In8UISequence(SequenceType=UISequenceType.SpecificOrderInAllControls, Sequence=2)]
        [In8UICasing(CasingType=StringCasingType.Normal)]
        public virtual String Question
        {
            get
            {
                return this.question;
            }

            set
            {
                this.ChangeProperty(ref this.question, value, "Question");
            }
        }
        /// <summary>
        /// Gets the value of the <see cref="DisplayDescription"/> property.
        /// </summary>
        [In8UIPropertyLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", ResourceType = typeof(Strings))]
        [Display(Name = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", ShortName = "resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468", Description = "resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E", Prompt = "resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [DependentProperty("Number")]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.Normal)]
        [ReadOnly(true)]
        public override String DisplayDescription { get { return this.Number.ToString(); } }
        /// <summary>
        /// Gets the value of the <see cref="DetailDescription"/> property.
        /// </summary>
        [In8UIPropertyLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", ResourceType = typeof(Strings))]
        [Display(Name = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", ShortName = "resourceFB5F27D5457C464102286366EF3827B11923E7F3AA1FAA7EEA95249E36A39ABF", Description = "resourceC043088EA76A43BD48C27D0FE20226045C168F4997FD8BFF73ED38A359F30132", Prompt = "resource14A45E624E600A48AF5BB4306A7FA5661F6ED52E1266CC5AF4D9223A26FFBD27", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [DependentProperty("Question")]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.Normal)]
        [ReadOnly(true)]
        public override String DetailDescription { get { return this.Question; } }

        private TrialJuryQuestionnaireViewModel trialJuryQuestionnaire;

        /// <summary>
        /// Gets or sets the value of the <see cref="TrialJuryQuestionnaire"/> property.
        /// </summary>
        [Annotations.Attributes.Association("TrialJuryQuestionnaireQuestion", IsForeignKey=true)]
        [In8UIPropertyLabel(ResourceName = "resource7CA7CD4EA22982C6536612FABED1070C1317BFF560C09692C64714130268CBDA", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource7CA7CD4EA22982C6536612FABED1070C1317BFF560C09692C64714130268CBDA", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource7CA7CD4EA22982C6536612FABED1070C1317BFF560C09692C64714130268CBDA", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource7CA7CD4EA22982C6536612FABED1070C1317BFF560C09692C64714130268CBDA", ResourceType = typeof(Strings))]
        [Display(Name = "resource7CA7CD4EA22982C6536612FABED1070C1317BFF560C09692C64714130268CBDA", ShortName = "resource7CA7CD4EA22982C6536612FABED1070C1317BFF560C09692C64714130268CBDA", Description = "resource7CA7CD4EA22982C6536612FABED1070C1317BFF560C09692C64714130268CBDA", Prompt = "resource7CA7CD4EA22982C6536612FABED1070C1317BFF560C09692C64714130268CBDA", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("TrialJuryQuestionnaireLink")]
        public virtual TrialJuryQuestionnaireViewModel TrialJuryQuestionnaire
        {
            get
            {
                return this.trialJuryQuestionnaire;
            }

            set
            {
                this.ChangeProperty(ref this.trialJuryQuestionnaire, value, "TrialJuryQuestionnaire");
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="Link"/> to the value of the <see cref="TrialJuryQuestionnaire"/> property.
        /// </summary>
        [SourceProperty("TrialJuryQuestionnaire")]
        public virtual Link TrialJuryQuestionnaireLink { get; set; }

        private System.Collections.Generic.ICollection<JurorQuestionnaireAnswerViewModel> jurorQuestionnaireAnswers;

        /// <summary>
        /// Gets or sets the value of the <see cref="JurorQuestionnaireAnswers"/> property.
        /// </summary>
        [Annotations.Attributes.Association("JurorQuestionnaireAnswer")]
        [In8UIPropertyLabel(ResourceName = "resource0AE189087E31A2B41C22FD1B87BC533D7C78079F945CF8ACF109D7B6DAC2D7AF", ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = "resource0AE189087E31A2B41C22FD1B87BC533D7C78079F945CF8ACF109D7B6DAC2D7AF", ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = "resource0AE189087E31A2B41C22FD1B87BC533D7C78079F945CF8ACF109D7B6DAC2D7AF", ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = "resource0AE189087E31A2B41C22FD1B87BC533D7C78079F945CF8ACF109D7B6DAC2D7AF", ResourceType = typeof(Strings))]
        [Display(Name = "resource0AE189087E31A2B41C22FD1B87BC533D7C78079F945CF8ACF109D7B6DAC2D7AF", ShortName = "resource0AE189087E31A2B41C22FD1B87BC533D7C78079F945CF8ACF109D7B6DAC2D7AF", Description = "resource0AE189087E31A2B41C22FD1B87BC533D7C78079F945CF8ACF109D7B6DAC2D7AF", Prompt = "resource0AE189087E31A2B41C22FD1B87BC533D7C78079F945CF8ACF109D7B6DAC2D7AF", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("JurorQuestionnaireAnswerLinks")]
        public virtual System.Collections.Generic.ICollection<JurorQuestionnaireAnswerViewModel> JurorQuestionnaireAnswers
        {
            get
            {
                return this.jurorQuestionnaireAnswers;
            }

            set
            {
                this.ChangeProperty(ref this.jurorQuestionnaireAnswers, value, "JurorQuestionnaireAnswers");
            }
        }

        /// <summary>
        /// Gets or sets the <see cref="Links"/> to the value of the <see cref="JurorQuestionnaireAnswers"/> property.
        /// </summary>
        [SourceProperty("JurorQuestionnaireAnswers")]
        public virtual Links JurorQuestionnaireAnswerLinks { get; set; }

        public static TrialJuryQuestionnaireQuestionViewModel CreateWithDefaults()
        {
            TrialJuryQuestionnaireQuestionViewModel trialjuryquestionnairequestion = new TrialJuryQuestionnaireQuestionViewModel();
            try
            {
                trialjuryquestionnairequestion.IsLoading = true;
                trialjuryquestionnairequestion.SetDefaults();
                return trialjuryquestionnairequestion;
            }
            finally
            {
                trialjuryquestionnairequestion.IsLoading = false;
            }
        }

        public override void SetDefaults()
        {
            base.SetDefaults();
            this.JurorQuestionnaireAnswers = new System.Collections.ObjectModel.ObservableCollection<JurorQuestionnaireAnswerViewModel>();
        }

        protected override void OnPropertyChanged([CanBeNull]string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                case "Number": 
                    this.RaisePropertyChanged("DisplayDescription");
                break;

                case "Question": 
                    this.RaisePropertyChanged("DetailDescription");
                break;

            }
        }
    }
}
