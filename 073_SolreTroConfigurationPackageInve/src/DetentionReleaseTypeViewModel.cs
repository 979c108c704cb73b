using SolreTro.Annotations.Attributes;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using SolreTro.Platform.ViewModel;
using SolreTro.DataTypes;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Collections.ObjectModel;
using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    [SearchCategoryAttribute(CategoryName = "Court Activity")]
    [In8UIClassDescriptionAttribute(ResourceName = nameof(Strings.DetentionReleaseTypeViewModel), ResourceType = typeof(Strings))]
    [In8UISingularNameAttribute(ResourceName = nameof(Strings.DetentionReleaseTypeViewModel), ResourceType = typeof(Strings))]
    [In8UIPluralNameAttribute(ResourceName = nameof(Strings.DetentionReleaseTypePluralNameDescription), ResourceType = typeof(Strings))]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    [MetadataListSettingsAttribute(CanAdd = false, CanUpdate = false, CanDelete = false)]
    [In8UIClassCanvasObjectAttribute(ShowOnCanvas = true)]
    public class DetentionReleaseTypeViewModel : MetadataItemViewModel
    {
        private string description;

        private ICollection<DetentionHearingViewModel> detentionHearings;




        [In8UIRequired]
        [Required]
        [In8UIStringLengthValidationAttribute(250)]
        [StringLength(250)]
        [SpellCheckAttribute]
        [In8UIPropertyLabelAttribute(ResourceName = nameof(Strings.DetentionReleaseTypeViewModel_Description_In8UIPropertyLabel), ResourceType = typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName = nameof(Strings.DetentionReleaseTypeViewModel_Description_In8UIPropertyLabel), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.DetentionReleaseTypeViewModel_Description_In8UIPropertyDescription), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.DetentionReleaseTypeViewModel_Description_In8UIPropertyWatermark), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.DetentionReleaseTypeViewModel_Description_In8UIPropertyLabel),
            ShortName = nameof(Strings.DetentionReleaseTypeViewModel_Description_In8UIPropertyLabel), 
            Description = nameof(Strings.DetentionReleaseTypeViewModel_Description_In8UIPropertyDescription),
            Prompt = nameof(Strings.DetentionReleaseTypeViewModel_Description_In8UIPropertyWatermark),
            GroupName = nameof(Strings.DetentionReleaseTypeViewModelGroupName), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasingAttribute(CasingType = StringCasingType.Both)]
        [In8UIColumnPositionAttribute(1)]
        [In8UISequenceAttribute(SequenceType = UISequenceType.After, Sequence = 1)]
        public override string Description
        {
            get
            {
                return description;
            }

            set
            {
                ChangeProperty<string>(ref description, value, nameof(Description));
            }
        }

        [In8UIPropertyLabelAttribute(ResourceName = nameof(Strings.DetentionReleaseTypeViewModel_DisplayDescription_In8UIPropertyLabel), ResourceType = typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName = nameof(Strings.DetentionReleaseTypeViewModel_DisplayDescription_In8UIPropertyLabel), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.DetentionReleaseTypeViewModel_DisplayDescription_In8UIPropertyDescription), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.DetentionReleaseTypeViewModel_DisplayDescription_In8UIPropertyWatermark), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.DetentionReleaseTypeViewModel_DisplayDescription_In8UIPropertyLabel),
            ShortName = nameof(Strings.DetentionReleaseTypeViewModel_DisplayDescription_In8UIPropertyLabel), 
            Description = nameof(Strings.DetentionReleaseTypeViewModel_DisplayDescription_In8UIPropertyDescription),
            Prompt = nameof(Strings.DetentionReleaseTypeViewModel_DisplayDescription_In8UIPropertyWatermark),
            GroupName = nameof(Strings.DetentionReleaseTypeViewModelGroupName), ResourceType = typeof(Strings))]
        [DependentProperty("Description")]
        [In8UIVisible]
        [Browsable(false)]
        [ReadOnlyAttribute(true)]
        [MergableProperty(true)]
        [In8UICasingAttribute(CasingType = StringCasingType.Both)]
        public override string DisplayDescription
        {
            get
            {
                return Description;
            }
        }

        [In8UIPropertyLabelAttribute(ResourceName = nameof(Strings.DetentionReleaseTypeViewModel_DetailDescription_In8UIPropertyLabel), ResourceType = typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName = nameof(Strings.DetentionReleaseTypeViewModel_DetailDescription_In8UIPropertyLabel), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.DetentionReleaseTypeViewModel_DetailDescription_In8UIPropertyDescription), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.DetentionReleaseTypeViewModel_DetailDescription_In8UIPropertyWatermark), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.DetentionReleaseTypeViewModel_DetailDescription_In8UIPropertyLabel),
            ShortName = nameof(Strings.DetentionReleaseTypeViewModel_DetailDescription_In8UIPropertyLabel), 
            Description = nameof(Strings.DetentionReleaseTypeViewModel_DetailDescription_In8UIPropertyDescription),
            Prompt = nameof(Strings.DetentionReleaseTypeViewModel_DetailDescription_In8UIPropertyWatermark),
            GroupName = nameof(Strings.DetentionReleaseTypeViewModelGroupName), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [ReadOnlyAttribute(true)]
        [MergableProperty(true)]
        [In8UICasingAttribute(CasingType = StringCasingType.Both)]
        public override string DetailDescription
        {
            get
            {
                return string.Empty;
            }
        }

        [SolreTro.Annotations.Attributes.Association("DetentionHearing", null, null)]
        [In8UIPropertyLabelAttribute(ResourceName = nameof(Strings.DetentionReleaseTypeViewModel_DetentionHearings), ResourceType = typeof(Strings))]
        [In8UIColumnLabelAttribute(ResourceName = nameof(Strings.DetentionReleaseTypeViewModel_DetentionHearings), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.DetentionReleaseTypeViewModel_DetentionHearings), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.DetentionReleaseTypeViewModel_DetentionHearings), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.DetentionReleaseTypeViewModel_DetentionHearings),
            ShortName = nameof(Strings.DetentionReleaseTypeViewModel_DetentionHearings), 
            Description = nameof(Strings.DetentionReleaseTypeViewModel_DetentionHearings),
            Prompt = nameof(Strings.DetentionReleaseTypeViewModel_DetentionHearings),
            GroupName = nameof(Strings.DetentionReleaseTypeViewModelGroupName), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty("DetentionHearingLinks")]
        public virtual ICollection<DetentionHearingViewModel> DetentionHearings
        {
            get
            {
                return detentionHearings;
            }


            set
            {
                ChangeProperty<ICollection<DetentionHearingViewModel>>(ref detentionHearings, value, nameof(DetentionHearings));
            }
        }
        [SourceProperty("DetentionHearings")]
        public virtual Links DetentionHearingLinks { get; set; }
        public static new DetentionReleaseTypeViewModel CreateWithDefaults()
        {
            DetentionReleaseTypeViewModel newEntity = new DetentionReleaseTypeViewModel();
            try
            {
                newEntity.IsLoading = true;
                newEntity.SetDefaults();
                return newEntity;
            }
            finally
            {
                newEntity.IsLoading = false;
            }
        }


        public override void SetDefaults()
        {
            base.SetDefaults();
            DetentionHearings = new ObservableCollection<DetentionHearingViewModel>();
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == nameof(Description))
            {
                RaisePropertyChanged(nameof(DisplayDescription));
            }
        }
    }
}
