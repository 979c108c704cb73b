using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;
using SolreTro.Project;
using SolreTro.Annotations;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.Entities.ViewModel;
using SolreTro.Financials.ViewModel;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    [In8UIClassDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.ClassDescriptionChargedEntityTrial))]
    [In8UISingularName(ResourceType = typeof(Strings), ResourceName = nameof(Strings.SingularChargedEntityTrial))]
    [In8UIPluralName(ResourceType = typeof(Strings), ResourceName = nameof(Strings.PluralChargedEntityTrial))]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [In8UIUserCreate(CanUserCreate = true)]
    [SearchCategory(CategoryName = "Court Activity")]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ChargedEntityTrialViewModel : ChargedEntityViewModel, IUserCreatable, IKeyedObjectBase
    {
        private bool inCustody;
        private ICollection<TrialAppealViewModel> trialAppeals;
        private TrialViewModel trial;

        public static ChargedEntityTrialViewModel CreateWithDefaults()
        {
           
            ChargedEntityTrialViewModel chargedEntityTrial = new ChargedEntityTrialViewModel();
            
            try
            {
                chargedEntityTrial.IsLoading = true;

                chargedEntityTrial.SetDefaults();

                return chargedEntityTrial;
            }
            finally
            {
                chargedEntityTrial.IsLoading = false;
            }
        }

        #region Properties

        [In8UIRequired]
        [Required]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.LabelChargedEntityTrialInCustody))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.LabelChargedEntityTrialInCustody))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DescriptionChargedEntityTrialInCustody))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.WatermarkChargedEntityTrialInCustody))]
        [Display(Name = nameof(Strings.LabelChargedEntityTrialInCustody), ShortName = nameof(Strings.LabelChargedEntityTrialInCustody), Description = nameof(Strings.DescriptionChargedEntityTrialInCustody), Prompt = nameof(Strings.WatermarkChargedEntityTrialInCustody), GroupName = nameof(Strings.GroupChargedEntityTrial), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UIColumnPosition(1)]
        [In8UISequence(SequenceType = UISequenceType.Property, Sequence = 1)]
        public virtual bool InCustody
        {
            get { return inCustody; }
            set { this.ChangeProperty<bool>(ref inCustody, value, "InCustody"); }
        }

        [SolreTro.Annotations.Attributes.Association("TrialAppeal", null, null)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.LabelChargedEntityTrialTrialAppeals))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.LabelChargedEntityTrialTrialAppeals))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.LabelChargedEntityTrialTrialAppeals))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.LabelChargedEntityTrialTrialAppeals))]
        [Display(Name = nameof(Strings.LabelChargedEntityTrialTrialAppeals), ShortName = nameof(Strings.LabelChargedEntityTrialTrialAppeals), Description = nameof(Strings.LabelChargedEntityTrialTrialAppeals), Prompt = nameof(Strings.LabelChargedEntityTrialTrialAppeals), GroupName = nameof(Strings.GroupChargedEntityTrial), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("TrialAppealLinks")]
        public virtual ICollection<TrialAppealViewModel> TrialAppeals
        {
            get { return trialAppeals; }
            set { this.ChangeProperty<ICollection<TrialAppealViewModel>>(ref trialAppeals, value, "TrialAppeals"); }
        }

        [SourceProperty("TrialAppeals")]
        public virtual Links TrialAppealLinks { get; set; }

        [SolreTro.Annotations.Attributes.Association("ChargedEntityTrial", null, null, IsForeignKey = true)]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.LabelChargedEntityTrialTrial))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.LabelChargedEntityTrialTrial))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.LabelChargedEntityTrialTrial))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.LabelChargedEntityTrialTrial))]
        [Display(Name = nameof(Strings.LabelChargedEntityTrialTrial), ShortName = nameof(Strings.LabelChargedEntityTrialTrial), Description = nameof(Strings.LabelChargedEntityTrialTrial), Prompt = nameof(Strings.LabelChargedEntityTrialTrial), GroupName = nameof(Strings.GroupChargedEntityTrial), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("TrialLink")]
        public virtual TrialViewModel Trial
        {
            get { return trial; }
            set { this.ChangeProperty<TrialViewModel>(ref trial, value, "Trial"); }
        }

        [SourceProperty("Trial")]
        public virtual Link TrialLink { get; set; }

        #endregion

        #region Calculated Properties

        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.LabelChargedEntityTrialDisplayDescription))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.LabelChargedEntityTrialDisplayDescription))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DescriptionChargedEntityTrialDisplayDescription))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.WatermarkChargedEntityTrialDisplayDescription))]
        [Display(Name = nameof(Strings.LabelChargedEntityTrialDisplayDescription), ShortName = nameof(Strings.LabelChargedEntityTrialDisplayDescription), Description = nameof(Strings.DescriptionChargedEntityTrialDisplayDescription), Prompt = nameof(Strings.WatermarkChargedEntityTrialDisplayDescription), GroupName = nameof(Strings.GroupChargedEntityTrial), ResourceType = typeof(Strings))]
        [DependentProperty("InCustody")]
        [In8UIVisible]
        [Browsable(false)]
        [ReadOnly(true)]
        [MergableProperty(true)]
        [In8UICasing]
        public override string DisplayDescription { get { return InCustody.ToString(); } }

        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.LabelChargedEntityTrialDetailDescription))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.LabelChargedEntityTrialDetailDescription))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DescriptionChargedEntityTrialDetailDescription))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.WatermarkChargedEntityTrialDetailDescription))]
        [Display(Name = nameof(Strings.LabelChargedEntityTrialDetailDescription), ShortName = nameof(Strings.LabelChargedEntityTrialDetailDescription), Description = nameof(Strings.DescriptionChargedEntityTrialDetailDescription), Prompt = nameof(Strings.WatermarkChargedEntityTrialDetailDescription), GroupName = nameof(Strings.GroupChargedEntityTrial), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [ReadOnly(true)]
        [MergableProperty(true)]
        [In8UICasing]
        public override string DetailDescription { get { return string.Empty; } }

        #endregion

        #region Helper Methods

        public override void SetDefaults()
        {
            base.SetDefaults();

            TrialAppeals = new System.Collections.ObjectModel.ObservableCollection<TrialAppealViewModel>();
            InCustody = false;
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == "InCustody")
            {
                RaisePropertyChanged("DisplayDescription");
            }
        }

        #endregion
    }
}
