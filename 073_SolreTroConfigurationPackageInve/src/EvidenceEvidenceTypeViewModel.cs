namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    using SolreTro.Annotations.Attributes;
    using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using SolreTro.Platform;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.ViewModel;
    using SolreTro.Platform.ViewModel;

    [SearchCategory(CategoryName = "Evidence Qualifier")]
    [In8UIClassDescription(ResourceName = nameof(Strings.ModuleEntityEvidenceEvidenceTypeArtifactB), ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = nameof(Strings.ModuleEntityEvidenceEvidenceTypeArtifactB), ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = nameof(Strings.ModuleEntityEvidenceEvidenceTypeB), ResourceType = typeof(Strings))]
    [MetadataListSettings(CanAdd = false, CanUpdate = false, CanDelete = false)]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class EvidenceEvidenceTypeViewModel : MetadataItemViewModel, IEvidenceEvidenceType
    {
             private string description;

        [In8UIRequired]
        [Required]
        [In8UIStringLengthValidation(150)]
        [StringLength(150)]
        [SpellCheck]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.MetadataItemName), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.MetadataItemName), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.MetadataItemNameB), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.MetadataItemNameWatermark), ResourceType = typeof(Strings))]
        [Display(
            Name = nameof(Strings.MetadataItemName),
            ShortName = nameof(Strings.MetadataItemName),
            Description = nameof(Strings.MetadataItemNameB),
            Prompt = nameof(Strings.MetadataItemNameWatermark),
            GroupName = nameof(Strings.TabMainGroupName),
            ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UIColumnPosition(1)]
        [In8UISequence(SequenceType = UISequenceType.CreateWizard, Sequence = 1)]
        [In8UICasing(CasingType = StringCasingType.None)]
        public override string Description
        {
            get
            {
                return this.description;
            }

            set
            {
                this.ChangeProperty(ref description, value);
            }
        }

        [In8UIPropertyLabel(ResourceName = nameof(Strings.MetadataItemDescription), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.MetadataItemDescription), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.MetadataItemDescriptionDescription), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.MetadataItemDescriptionWatermark), ResourceType = typeof(Strings))]
        [Display(
            Name = nameof(Strings.MetadataItemDescription),
            ShortName = nameof(Strings.MetadataItemDescription),
            Description = nameof(Strings.MetadataItemDescriptionDescription),
            Prompt = nameof(Strings.MetadataItemDescriptionWatermark),
            GroupName = nameof(Strings.TabMainGroupName),
            ResourceType = typeof(Strings))]
        [DependentProperty(nameof(Description))]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.None)]
        [ReadOnly(true)]
        public override string DisplayDescription
        {
            get
            {
                return this.Description;
            }
        }

        [In8UIPropertyLabel(ResourceName = nameof(Strings.MetadataItemObjectDetailDescription), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.MetadataItemObjectDetailDescription), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.MetadataItemObjectDetailDescriptionDescription), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.MetadataItemObjectDetailDescriptionWatermark), ResourceType = typeof(Strings))]
        [Display(
            Name = nameof(Strings.MetadataItemObjectDetailDescription),
            ShortName = nameof(Strings.MetadataItemObjectDetailDescription),
            Description = nameof(Strings.MetadataItemObjectDetailDescriptionDescription),
            Prompt = nameof(Strings.MetadataItemObjectDetailDescriptionWatermark),
            GroupName = nameof(Strings.TabMainGroupName),
            ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType = StringCasingType.None)]
        [ReadOnly(true)]
        public override string DetailDescription
        {
            get
            {
                return string.Empty;
            }
        }

        public static EvidenceEvidenceTypeViewModel CreateWithDefaults()
        {
            var viewModel = new EvidenceEvidenceTypeViewModel();

            try
            {
                viewModel.IsLoading = true;
                viewModel.SetDefaults();
                return viewModel;
            }
            finally
            {
                viewModel.IsLoading = false;
            }
        }

        public override void SetDefaults()
        {
            base.SetDefaults();
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == nameof(this.Description))
            {
                this.RaisePropertyChanged(nameof(this.DisplayDescription));
            }
        }
        }
}
