namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    using SolreTro.Annotations.Attributes;
    using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Collections.ObjectModel;
    using SolreTro.Platform;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.ViewModel;
    using SolreTro.Platform.ViewModel;

    [SearchCategory(CategoryName = "Entity Qualifier")]
    [In8UIClassDescription(ResourceName = nameof(Strings.ModuleEntityEvidenceEvidenceTypeArtifact), ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = nameof(Strings.ModuleEntityEvidenceEvidenceTypeArtifact), ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = nameof(Strings.ModuleEntityEvidenceEvidenceTypePlural), ResourceType = typeof(Strings))]
    [MetadataListSettings(CanAdd = false, CanUpdate = false, CanDelete = false)]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class EvidenceEntityTypeViewModel : MetadataItemViewModel, IEvidenceEntityType
    {
             private string description;

        private ICollection<IQualifiedRelationship<IEntity, IEvidence, ICollection<IEvidenceEntityType>>> relatedEntityEvidences;

        [In8UIRequired]
        [Required]
        [In8UIStringLengthValidation(150)]
        [StringLength(150)]
        [SpellCheck]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.MetadataItemName), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.MetadataItemName), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.MetadataItemNameDescription), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.MetadataItemNameWatermark), ResourceType = typeof(Strings))]
        [Display(
            Name = nameof(Strings.MetadataItemName),
            ShortName = nameof(Strings.MetadataItemName),
            Description = nameof(Strings.MetadataItemNameDescription),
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

        [SolreTro.Annotations.Attributes.Association("RelatedEntityEvidence", null, null)]
        [In8UIPropertyLabel(ResourceName = nameof(Strings.EvidenceEntityTypeRelatedEntityEvidences), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.EvidenceEntityTypeRelatedEntityEvidences), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.EvidenceEntityTypeRelatedEntityEvidences), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.EvidenceEntityTypeRelatedEntityEvidences), ResourceType = typeof(Strings))]
        [Display(
            Name = nameof(Strings.EvidenceEntityTypeRelatedEntityEvidences),
            ShortName = nameof(Strings.EvidenceEntityTypeRelatedEntityEvidences),
            Description = nameof(Strings.EvidenceEntityTypeRelatedEntityEvidences),
            Prompt = nameof(Strings.EvidenceEntityTypeRelatedEntityEvidences),
            GroupName = nameof(Strings.TabMainGroupName),
            ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(RelatedEntityEvidenceLinks))]
        public virtual ICollection<IQualifiedRelationship<IEntity, IEvidence, ICollection<IEvidenceEntityType>>> RelatedEntityEvidences
        {
            get => this.relatedEntityEvidences;
            set => this.ChangeProperty(ref this.relatedEntityEvidences, value);
        }

        [SourceProperty(nameof(RelatedEntityEvidences))]
        public virtual Links RelatedEntityEvidenceLinks { get; set; }

        public static EvidenceEntityTypeViewModel CreateWithDefaults()
        {
            var viewModel = new EvidenceEntityTypeViewModel();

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
            this.RelatedEntityEvidences = new ObservableCollection<IQualifiedRelationship<IEntity, IEvidence, ICollection<IEvidenceEntityType>>>();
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
