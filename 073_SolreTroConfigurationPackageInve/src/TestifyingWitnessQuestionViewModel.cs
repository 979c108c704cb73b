using SolreTro.Annotations.Attributes;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Project;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;
using LinkPropertyAttribute = SolreTro.Annotations.Attributes.LinkPropertyAttribute;
using SourcePropertyAttribute = SolreTro.Annotations.Attributes.SourcePropertyAttribute;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    [SearchCategory(CategoryName = "Court Activity")]
    [In8UIClassDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionClassDescription))]
    [In8UISingularName(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionSingular))]
    [In8UIPluralName(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionPlural))]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [In8UIUserCreate(CanUserCreate = true)]
    public class TestifyingWitnessQuestionViewModel
        : ViewModelBase, IUserCreatable, IKeyedObjectBase
    {
        #region General Properties
        private int _Order;/// <summary>Gets or sets the Order of the Testifying Witness Question.</summary>
        /// <value>The Order of the Testifying Witness Question.</value>
        [In8UIRequired]
        [Required]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionOrderLabel))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionOrderLabel))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionOrderDescription))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionOrderWatermark))]
        [Display(Name = nameof(Strings.TestifyingWitnessQuestionOrderLabel), ShortName = nameof(Strings.TestifyingWitnessQuestionOrderLabel), Description = nameof(Strings.TestifyingWitnessQuestionOrderDescription), Prompt = nameof(Strings.TestifyingWitnessQuestionOrderWatermark), GroupName = nameof(Strings.GeneralGroup), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(Position = 1)]
        [In8UISequence(SequenceType = UISequenceType.Create, Sequence = 1)]
        public virtual int Order
        {
            get => _Order;
            set => ChangeProperty(ref _Order, value);
        }
        private string _Question;/// <summary>Gets or sets the Question the Testifying Witness Question.</summary>
        /// <value>The Question of the Testifying Witness Question.</value>
        [SpellCheck]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionQuestionLabel))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionQuestionLabel))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionQuestionDescription))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionQuestionWatermark))]
        [Display(Name = nameof(Strings.TestifyingWitnessQuestionQuestionLabel), ShortName = nameof(Strings.TestifyingWitnessQuestionQuestionLabel), Description = nameof(Strings.TestifyingWitnessQuestionQuestionDescription), Prompt = nameof(Strings.TestifyingWitnessQuestionQuestionWatermark), GroupName = nameof(Strings.GeneralGroup), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(Position = 2)]
        [In8UISequence(SequenceType = UISequenceType.Create, Sequence = 2)]
        [In8UICasing(CasingType = StringCasingType.Normal)]
        public virtual string Question
        {
            get => _Question;
            set => ChangeProperty(ref _Question, value);
        }
        private string _Answer;/// <summary>Gets or sets the Answer the Testifying Witness Question.</summary>
        /// <value>The Answer of the Testifying Witness Question.</value>
        [SpellCheck]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionAnswerLabel))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionAnswerLabel))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionAnswerDescription))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionAnswerWatermark))]
        [Display(Name = nameof(Strings.TestifyingWitnessQuestionAnswerLabel), ShortName = nameof(Strings.TestifyingWitnessQuestionAnswerLabel), Description = nameof(Strings.TestifyingWitnessQuestionAnswerDescription), Prompt = nameof(Strings.TestifyingWitnessQuestionAnswerWatermark), GroupName = nameof(Strings.GeneralGroup), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(Position = 3)]
        [In8UISequence(SequenceType = UISequenceType.Update, Sequence = 3)]
        [In8UICasing(CasingType = StringCasingType.Normal)]
        public virtual string Answer
        {
            get => _Answer;
            set => ChangeProperty(ref _Answer, value);
        }
        private bool _Asked;/// <summary>Gets or sets the Asked of the Testifying Witness Question.</summary>
        /// <value>The Asked of the Testifying Witness Question.</value>
        [In8UIRequired]
        [Required]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionAskedLabel))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionAskedLabel))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionAskedDescription))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionAskedWatermark))]
        [Display(Name = nameof(Strings.TestifyingWitnessQuestionAskedLabel), ShortName = nameof(Strings.TestifyingWitnessQuestionAskedLabel), Description = nameof(Strings.TestifyingWitnessQuestionAskedDescription), Prompt = nameof(Strings.TestifyingWitnessQuestionAskedWatermark), GroupName = nameof(Strings.GeneralGroup), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(Position = 1)]
        [In8UISequence(SequenceType = UISequenceType.Update, Sequence = 4)]
        public virtual bool Asked
        {
            get => _Asked;
            set => ChangeProperty(ref _Asked, value);
        }
        #endregion // General Properties

        #region Display Properties
        /// <inheritdoc />
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DisplayDescriptionLabel))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DisplayDescriptionLabel))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DisplayDescriptionDescription))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DisplayDescriptionWatermark))]
        [Display(Name = nameof(Strings.DisplayDescriptionLabel), ShortName = nameof(Strings.DisplayDescriptionLabel), Description = nameof(Strings.DisplayDescriptionDescription), Prompt = nameof(Strings.DisplayDescriptionWatermark), GroupName = nameof(Strings.GeneralGroup), ResourceType = typeof(Strings))]
        [DependentProperty(nameof(Question))]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.Normal)]
        [ReadOnly(true)]
        public override string DisplayDescription { get => Question; }

        /// <inheritdoc />
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DetailDescriptionLabel))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DetailDescriptionLabel))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DetailDescriptionDescription))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DetailDescriptionWatermark))]
        [Display(Name = nameof(Strings.DetailDescriptionLabel), ShortName = nameof(Strings.DetailDescriptionLabel), Description = nameof(Strings.DetailDescriptionDescription), Prompt = nameof(Strings.DetailDescriptionWatermark), GroupName = nameof(Strings.GeneralGroup), ResourceType = typeof(Strings))]
        [DependentProperty(nameof(Answer))]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.Normal)]
        [ReadOnly(true)]
        public override string DetailDescription { get => Answer; }

        #endregion

        #region Association Properties
        private ICollection<CourtEvidenceViewModel> courtEvidences;
        /// <summary>Gets or sets the CourtEvidence of the Testifying Witness Question.</summary>
        /// <value>The CourtEvidence of the Testifying Witness Question.</value>
        [Association("CourtEvidence", null, null)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionCourtEvidenceLabel))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionCourtEvidenceLabel))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionCourtEvidenceDescription))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionCourtEvidenceWatermark))]
        [Display(Name = nameof(Strings.TestifyingWitnessQuestionCourtEvidenceLabel), ShortName = nameof(Strings.TestifyingWitnessQuestionCourtEvidenceLabel), Description = nameof(Strings.TestifyingWitnessQuestionCourtEvidenceDescription), Prompt = nameof(Strings.TestifyingWitnessQuestionCourtEvidenceWatermark), GroupName = nameof(Strings.GeneralGroup), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(CourtEvidenceLinks))]
        public virtual ICollection<CourtEvidenceViewModel> CourtEvidences
        {
            get => courtEvidences;
            set => ChangeProperty(ref courtEvidences, value);
        }

        [SourceProperty(nameof(CourtEvidences))]
        public virtual Links CourtEvidenceLinks { get; set; }

        private ICollection<TestifyingWitnessViewModel> testifyingWitnesses;
        /// <summary>Gets or sets the TestifyingWitness of the Testifying Witness Question.</summary>
        /// <value>The TestifyingWitness of the Testifying Witness Question.</value>
        [Association("TestifyingWitness", null, null)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionTestifyingWitnessLabel))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionTestifyingWitnessLabel))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionTestifyingWitnessDescription))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionTestifyingWitnessWatermark))]
        [Display(Name = nameof(Strings.TestifyingWitnessQuestionTestifyingWitnessLabel), ShortName = nameof(Strings.TestifyingWitnessQuestionTestifyingWitnessLabel), Description = nameof(Strings.TestifyingWitnessQuestionTestifyingWitnessDescription), Prompt = nameof(Strings.TestifyingWitnessQuestionTestifyingWitnessWatermark), GroupName = nameof(Strings.GeneralGroup), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(TestifyingWitnessLinks))]
        public virtual ICollection<TestifyingWitnessViewModel> TestifyingWitnesses
        {
            get => testifyingWitnesses;
            set => ChangeProperty(ref testifyingWitnesses, value);
        }

        [SourceProperty(nameof(TestifyingWitnesses))]
        public virtual Links TestifyingWitnessLinks { get; set; }

        private TestifyingWitnessViewModel testifyingWitnessAnticipatedCrossQuestion;
        /// <summary>Gets or sets the AnticipatedCrossQuestion of the Testifying Witness Question.</summary>
        /// <value>The AnticipatedCrossQuestion of the Testifying Witness Question.</value>
        [Association("AnticipatedCrossQuestion", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionAnticipatedCrossQuestionLabel))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionAnticipatedCrossQuestionLabel))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionAnticipatedCrossQuestionDescription))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionAnticipatedCrossQuestionWatermark))]
        [Display(Name = nameof(Strings.TestifyingWitnessQuestionAnticipatedCrossQuestionLabel), ShortName = nameof(Strings.TestifyingWitnessQuestionAnticipatedCrossQuestionLabel), Description = nameof(Strings.TestifyingWitnessQuestionAnticipatedCrossQuestionDescription), Prompt = nameof(Strings.TestifyingWitnessQuestionAnticipatedCrossQuestionWatermark), GroupName = nameof(Strings.GeneralGroup), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(TestifyingWitnessAnticipatedCrossQuestionLink))]
        public virtual TestifyingWitnessViewModel TestifyingWitnessAnticipatedCrossQuestion
        {
            get => testifyingWitnessAnticipatedCrossQuestion;
            set => ChangeProperty(ref testifyingWitnessAnticipatedCrossQuestion, value);
        }

        [SourceProperty(nameof(TestifyingWitnessAnticipatedCrossQuestion))]
        public virtual Link TestifyingWitnessAnticipatedCrossQuestionLink { get; set; }

        private TestifyingWitnessViewModel testifyingWitnessDirectQuestion;
        /// <summary>Gets or sets the DirectQuestion of the Testifying Witness Question.</summary>
        /// <value>The DirectQuestion of the Testifying Witness Question.</value>
        [Association("DirectQuestion", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionDirectQuestionLabel))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionDirectQuestionLabel))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionDirectQuestionDescription))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionDirectQuestionWatermark))]
        [Display(Name = nameof(Strings.TestifyingWitnessQuestionDirectQuestionLabel), ShortName = nameof(Strings.TestifyingWitnessQuestionDirectQuestionLabel), Description = nameof(Strings.TestifyingWitnessQuestionDirectQuestionDescription), Prompt = nameof(Strings.TestifyingWitnessQuestionDirectQuestionWatermark), GroupName = nameof(Strings.GeneralGroup), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(TestifyingWitnessDirectQuestionLink))]
        public virtual TestifyingWitnessViewModel TestifyingWitnessDirectQuestion
        {
            get => testifyingWitnessDirectQuestion;
            set => ChangeProperty(ref testifyingWitnessDirectQuestion, value);
        }

        [SourceProperty(nameof(TestifyingWitnessDirectQuestion))]
        public virtual Link TestifyingWitnessDirectQuestionLink { get; set; }

        private ICollection<ChargedEntityViolationElementViewModel> chargedEntityViolationElements;
        /// <summary>Gets or sets the ChargedEntityViolationElement of the Testifying Witness Question.</summary>
        /// <value>The ChargedEntityViolationElement of the Testifying Witness Question.</value>
        [Association("ChargedEntityViolationElement", null, null)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionChargedEntityViolationElementLabel))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionChargedEntityViolationElementLabel))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionChargedEntityViolationElementDescription))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionChargedEntityViolationElementWatermark))]
        [Display(Name = nameof(Strings.TestifyingWitnessQuestionChargedEntityViolationElementLabel), ShortName = nameof(Strings.TestifyingWitnessQuestionChargedEntityViolationElementLabel), Description = nameof(Strings.TestifyingWitnessQuestionChargedEntityViolationElementDescription), Prompt = nameof(Strings.TestifyingWitnessQuestionChargedEntityViolationElementWatermark), GroupName = nameof(Strings.GeneralGroup), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(ChargedEntityViolationElementLinks))]
        public virtual ICollection<ChargedEntityViolationElementViewModel> ChargedEntityViolationElements
        {
            get => chargedEntityViolationElements;
            set => ChangeProperty(ref chargedEntityViolationElements, value);
        }

        [SourceProperty(nameof(ChargedEntityViolationElements))]
        public virtual Links ChargedEntityViolationElementLinks { get; set; }

        private ICollection<CourtActivityAttachmentViewModel> courtActivityAttachments;
        /// <summary>Gets or sets the CourtActivityAttachment of the Testifying Witness Question.</summary>
        /// <value>The CourtActivityAttachment of the Testifying Witness Question.</value>
        [Association("CourtActivityAttachment", null, null)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionCourtActivityAttachmentLabel))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionCourtActivityAttachmentLabel))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionCourtActivityAttachmentDescription))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionCourtActivityAttachmentWatermark))]
        [Display(Name = nameof(Strings.TestifyingWitnessQuestionCourtActivityAttachmentLabel), ShortName = nameof(Strings.TestifyingWitnessQuestionCourtActivityAttachmentLabel), Description = nameof(Strings.TestifyingWitnessQuestionCourtActivityAttachmentDescription), Prompt = nameof(Strings.TestifyingWitnessQuestionCourtActivityAttachmentWatermark), GroupName = nameof(Strings.GeneralGroup), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(CourtActivityAttachmentLinks))]
        public virtual ICollection<CourtActivityAttachmentViewModel> CourtActivityAttachments
        {
            get => courtActivityAttachments;
            set => ChangeProperty(ref courtActivityAttachments, value);
        }

        [SourceProperty(nameof(CourtActivityAttachments))]
        public virtual Links CourtActivityAttachmentLinks { get; set; }

        private ICollection<TrialObjectionViewModel> trialObjections;
        /// <summary>Gets or sets the TrialObjection of the Testifying Witness Question.</summary>
        /// <value>The TrialObjection of the Testifying Witness Question.</value>
        [Association("TrialObjection", null, null)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionTrialObjectionLabel))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionTrialObjectionLabel))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionTrialObjectionDescription))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionTrialObjectionWatermark))]
        [Display(Name = nameof(Strings.TestifyingWitnessQuestionTrialObjectionLabel), ShortName = nameof(Strings.TestifyingWitnessQuestionTrialObjectionLabel), Description = nameof(Strings.TestifyingWitnessQuestionTrialObjectionDescription), Prompt = nameof(Strings.TestifyingWitnessQuestionTrialObjectionWatermark), GroupName = nameof(Strings.GeneralGroup), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(TrialObjectionLinks))]
        public virtual ICollection<TrialObjectionViewModel> TrialObjections
        {
            get => trialObjections;
            set => ChangeProperty(ref trialObjections, value);
        }

        [SourceProperty(nameof(TrialObjections))]
        public virtual Links TrialObjectionLinks { get; set; }

        private TestifyingWitnessViewModel testifyingWitnessRedirectQuestion;
        /// <summary>Gets or sets the RedirectQuestion of the Testifying Witness Question.</summary>
        /// <value>The RedirectQuestion of the Testifying Witness Question.</value>
        [Association("RedirectQuestion", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionRedirectQuestionLabel))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionRedirectQuestionLabel))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionRedirectQuestionDescription))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.TestifyingWitnessQuestionRedirectQuestionWatermark))]
        [Display(Name = nameof(Strings.TestifyingWitnessQuestionRedirectQuestionLabel), ShortName = nameof(Strings.TestifyingWitnessQuestionRedirectQuestionLabel), Description = nameof(Strings.TestifyingWitnessQuestionRedirectQuestionDescription), Prompt = nameof(Strings.TestifyingWitnessQuestionRedirectQuestionWatermark), GroupName = nameof(Strings.GeneralGroup), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(TestifyingWitnessRedirectQuestionLink))]
        public virtual TestifyingWitnessViewModel TestifyingWitnessRedirectQuestion
        {
            get => testifyingWitnessRedirectQuestion;
            set => ChangeProperty(ref testifyingWitnessRedirectQuestion, value);
        }

        [SourceProperty(nameof(TestifyingWitnessRedirectQuestion))]
        public virtual Link TestifyingWitnessRedirectQuestionLink { get; set; }

        #endregion

        #region Construction/Defaults
        /// <summary>Creates a <see cref="TestifyingWitnessQuestionViewModel"/> with default values set.</summary>
        /// <returns>A <see cref="TestifyingWitnessQuestionViewModel"/> with default values.</returns>
        public static TestifyingWitnessQuestionViewModel CreateWithDefaults()
        {
            TestifyingWitnessQuestionViewModel item = new TestifyingWitnessQuestionViewModel();
            try
            {
                item.IsLoading = true;
                item.SetDefaults();
                return item;
            }
            finally
            {
                item.IsLoading = false;
            }
        }

        /// <summary>Sets the default values for this instance of <see cref="TestifyingWitnessQuestionViewModel"/>.</summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
            CourtEvidences = new System.Collections.ObjectModel.ObservableCollection<CourtEvidenceViewModel>();
            TestifyingWitnesses = new System.Collections.ObjectModel.ObservableCollection<TestifyingWitnessViewModel>();
            ChargedEntityViolationElements = new System.Collections.ObjectModel.ObservableCollection<ChargedEntityViolationElementViewModel>();
            CourtActivityAttachments = new System.Collections.ObjectModel.ObservableCollection<CourtActivityAttachmentViewModel>();
            TrialObjections = new System.Collections.ObjectModel.ObservableCollection<TrialObjectionViewModel>();
            Asked = false;
        }
        #endregion // Construction/Defaults

        /// <inheritdoc />
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                case nameof(Question):
                    RaisePropertyChanged(nameof(DisplayDescription));
                    break;
                case nameof(Answer):
                    RaisePropertyChanged(nameof(DetailDescription));
                    break;
            }
        }
    }
}
