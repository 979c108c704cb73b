using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Entities;
using SolreTro.Platform.ViewModel;
using JetBrains.Annotations;
#nullable enable

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel
{
    [SearchCategory(CategoryName = "Court Activity")]
    [In8UIClassDescription(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.TrialDecisionObjectY))]
    [In8UISingularName(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.TrialDecisionObjectY))]
    [In8UIPluralName(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.TrialDecisionObjectsX))]
    [MetadataListSettings(CanAdd = false, CanUpdate = false, CanDelete = false)]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class TrialObjectionTypeViewModel : MetadataItemViewModel
    {
        
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.ValueX))]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.ValueX))]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.TheDescriptionXX))]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.TheDescriptionXX))]
        [Display(Name = nameof(Properties.Strings.ValueX), ShortName = nameof(Properties.Strings.ValueX), Description = nameof(Properties.Strings.TheDescriptionXX),
                       Prompt = nameof(Properties.Strings.TheDescriptionXX), GroupName = nameof(Properties.Strings.Details), ResourceType = typeof(Properties.Strings))]
        [In8UIRequired()]
        [Required()]
        [In8UIStringLengthValidation(150)]
        [StringLength(150)]
        [In8UIVisibleAttribute()]
        [Browsable(false)]
        [MergableProperty(true)]
        [CanBeNull()]
        [SpellCheck()]
        [In8UIColumnPosition(1)]
        [In8UICasing]
        public override string? Description
        {
            get
            {
                CheckUnlockedProperty("Description");
                return description;
            }
            
            set
            {
                CheckUnlockedProperty("Description");
                ChangeProperty(ref description, value);
            }
        }
        private string? description;

        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DisplayDescription))]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DisplayDescription))]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.TheQueueItemDescriptionForDisplayBasedOnTheQueueItem))]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.TheQueueItemDescriptionForDisplayBasedOnTheQueueItem))]
        [Display(Name = nameof(Properties.Strings.DisplayDescription), ShortName = nameof(Properties.Strings.DisplayDescription), Description = nameof(Properties.Strings.TheQueueItemDescriptionForDisplayBasedOnTheQueueItem),
                       Prompt = nameof(Properties.Strings.TheQueueItemDescriptionForDisplayBasedOnTheQueueItem), GroupName = nameof(Properties.Strings.Details), ResourceType = typeof(Properties.Strings))]
        [In8UIVisibleAttribute()]
        [Browsable(false)]
        [MergableProperty(true)]
        [CanBeNull()]
        [In8UICasing]
        [ReadOnly(true)]
        [DependentProperty(nameof(Description))]
        public override string? DisplayDescription
        {
            get {return Description; }
        }

        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DetailDescription))]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DetailDescription))]
        [In8UIPropertyDescription(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.TheDetailFromTheQueueItemIfAny))]
        [In8UIPropertyWatermark(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.TheDetailFromTheQueueItemIfAny))]
        [Display(Name = nameof(Properties.Strings.DetailDescription), ShortName = nameof(Properties.Strings.DetailDescription), Description = nameof(Properties.Strings.TheDetailFromTheQueueItemIfAny),
                       Prompt = nameof(Properties.Strings.TheDetailFromTheQueueItemIfAny), GroupName = nameof(Properties.Strings.Details), ResourceType = typeof(Properties.Strings))]
        [In8UIVisibleAttribute()]
        [Browsable(false)]
        [MergableProperty(true)]
        [CanBeNull()]
        [In8UICasing]
        [ReadOnly(true)]
        public override string? DetailDescription
        {
            get {return string.Empty; }
        }

        /// <summary>
        /// Creates an instance of <see cref="TrialObjectionTypeViewModel"/> with settings the default value for fields that have default values.
        /// </summary>
        /// <returns>A new instance of <see cref="TrialObjectionTypeViewModel"/> with all default values already set.</returns>
        public static TrialObjectionTypeViewModel CreateWithDefaults()
        {
            var result = new TrialObjectionTypeViewModel();
            try
            {
                result.IsLoading = true;
                result.SetDefaults();
                return result;
            }
            finally
            {
                result.IsLoading = false;
            }
        }

        /// <summary>
        /// Sets the default value for fields that have default values.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
        }

        /// <summary>
        /// The accessors name their property by a literal; the check stops an access whose literal
        /// no longer names a property of this type, for instance after a rename on one side only.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        private void CheckUnlockedProperty(string propertyName)
        {
            if (this.GetType().GetProperty(propertyName) == null)
            {
                throw new System.ArgumentException(propertyName, nameof(propertyName));
            }
        }

        /// <summary>
        /// Called when a property has changed.
        /// </summary>
        /// <param name="propertyName">The property name.</param>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            switch (propertyName)
            {
                case nameof (Description):
                    RaisePropertyChanged(nameof (DisplayDescription));
                    break;
            }
            
        }
    }

}
