/*
 * Holds a metadata item as a bindable view model with two text properties, a programmatic
 * identifier and a description, each kept in a private field and changed only through the base
 * class's ChangeProperty with its name as a literal. CreateWithDefaults builds an instance and
 * runs SetDefaults while IsLoading is set, clearing the flag in a finally block. It overrides no
 * display description, ToString or change hook, so whatever ViewModelBase provides for those
 * applies unchanged.
 */
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Platform.ViewModel.Properties;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Windows;

namespace SolreTro.Platform.ViewModel
{
    /// <summary>
    /// Resource-backed names for the type; the nameof keys tie each attribute to an entry in
    /// Strings at build time, and ResourceType says where to read the text.
    /// </summary>
    [In8UIClassDescription(ResourceName = nameof(Strings.MetadataItemViewModelClassDescription),
                           ResourceType = typeof(Strings))]
    [In8UISingularName(ResourceName = nameof(Strings.MetadataItemViewModelSingularName),
                           ResourceType = typeof(Strings))]
    [In8UIPluralName(ResourceName = nameof(Strings.MetadataItemViewModelPluralName),
					 ResourceType = typeof(Strings))]
    [global::System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class MetadataItemViewModel : ViewModelBase, IMetadataItem
    {
        private String _ProgrammaticId;
        /// <summary>
        /// Identifier text; its labels and prompts come from Strings through the Display and In8UI
        /// attributes, and Browsable(false) keeps it out of property grids.
        /// </summary>
        [In8UIPropertyLabel(ResourceName = nameof(Strings.MetadataItemViewModelProgrammaticIdPropertyLabel), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.MetadataItemViewModelProgrammaticIdPropertyLabel), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.MetadataItemViewModelProgrammaticIdPropertyDescription), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.MetadataItemViewModelProgrammaticIdPropertyWatermark), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.MetadataItemViewModelProgrammaticIdPropertyName),
                 ShortName = nameof(Strings.MetadataItemViewModelProgrammaticIdPropertyShortName),
                 Description = nameof(Strings.MetadataItemViewModelProgrammaticIdPropertyDescription),
                 Prompt = nameof(Strings.MetadataItemViewModelProgrammaticIdPropertyPrompt), GroupName = nameof(Strings.MetadataItemViewModelGroupName), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.Normal)]
        public virtual String ProgrammaticId 
        {
            get { return _ProgrammaticId; }
            // The literal name given to ChangeProperty is not compiler-checked, so renaming the
            // property means updating this string by hand.
            set { this.ChangeProperty(ref this._ProgrammaticId, value, "ProgrammaticId"); }
        }
        private String _Description;
        [In8UIPropertyLabel(ResourceName = nameof(Strings.MetadataItemViewModelDescriptionPropertyLabel), ResourceType = typeof(Strings))]
        [In8UIColumnLabel(ResourceName = nameof(Strings.MetadataItemViewModelDescriptionPropertyLabel), ResourceType = typeof(Strings))]
        [In8UIPropertyDescription(ResourceName = nameof(Strings.MetadataItemViewModelDescriptionPropertyDescription), ResourceType = typeof(Strings))]
        [In8UIPropertyWatermark(ResourceName = nameof(Strings.MetadataItemViewModelDescriptionPropertyWatermark), ResourceType = typeof(Strings))]
        [Display(Name = nameof(Strings.MetadataItemViewModelDescriptionPropertyName),
                 ShortName = nameof(Strings.MetadataItemViewModelDescriptionPropertyShortName),
                 Description = nameof(Strings.MetadataItemViewModelDescriptionPropertyDescription),
                 Prompt = nameof(Strings.MetadataItemViewModelDescriptionPropertyPrompt), GroupName = nameof(Strings.MetadataItemViewModelGroupName), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [In8UICasing(CasingType = StringCasingType.Normal)]
        public virtual String Description 
        {
            get { return _Description; }
            set { this.ChangeProperty(ref this._Description, value, "Description"); }
        }
        /// <summary>
        /// Builds a new instance and keeps IsLoading true only while SetDefaults runs.
        /// </summary>
        public static MetadataItemViewModel CreateWithDefaults()
        {
            var result = new MetadataItemViewModel();
            try
            {
                result.IsLoading = true;
                result.SetDefaults();
                return result;
            }
            finally
            {
                // Clears IsLoading whether SetDefaults returns or throws, and runs before the
                // returned instance reaches the caller.
                result.IsLoading = false;
            }
        }
        /// <summary>
        /// This override assigns neither text property, so after CreateWithDefaults both hold
        /// whatever the base defaults leave them, null if the base does not touch them.
        /// </summary>
        public override void SetDefaults()
        {
            base.SetDefaults();
        }
    }
}
