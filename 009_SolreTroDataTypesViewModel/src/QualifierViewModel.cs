/*
 * Holds a qualifier's two texts, a short description and a longer description, each in its own
 * private field and set through the base class's ChangeProperty under its own property name. The
 * attributes tie each property to resource keys for labels, column headers, descriptions and
 * watermarks. ShortDescription is marked required, limited to 250 characters, and placed at column
 * and sequence 1, ahead of Description at 2. CreateWithDefaults builds an instance, raises
 * IsLoading around SetDefaults, and clears it again before the caller gets the instance.
 */
using System.ComponentModel.DataAnnotations;
using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes.Properties;
using System.ComponentModel;

namespace SolreTro.DataTypes.ViewModel
{
    /// <summary>
    /// Unlike RelatedDate and the relationship view models in this namespace, this class carries UI
    /// attributes on every property, so editors and grids built from the metadata get labels and
    /// ordering from the resources.
    /// </summary>
    public class QualifierViewModel : ViewModelBase, IQualifier
    {
        /// <summary>
        /// Storage for the Description property.
        /// </summary>
        private string description;

        /// <summary>
        /// Storage for the ShortDescription property.
        /// </summary>
        private string shortDescription;
        
        /// <summary>
        /// Gets and sets the value of the Description property.
        /// </summary>    
        [In8UIPropertyLabelAttribute(ResourceName = "QualifierViewModel_Description_PropertyLabel",
                                     ResourceType = typeof(Resources))]
        
        [In8UIColumnLabelAttribute(ResourceName = "QualifierViewModel_Description_ColumnLabel",
                                   ResourceType = typeof(Resources))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "QualifierViewModel_Description_PropertyDescription",
                                           ResourceType = typeof(Resources))]
        
        [In8UIPropertyWatermarkAttribute(ResourceName = "QualifierViewModel_Description_PropertyWatermark",
                                         ResourceType = typeof(Resources))]
        
        [Display(Name = "QualifierViewModel_Description_Display_Name", 
                 ShortName = "QualifierViewModel_Description_Display_ShortName", 
                 Description = "QualifierViewModel_Description_Display_Description", 
                 Prompt = "QualifierViewModel_Description_Display_Prompt", 
                 GroupName = "QualifierViewModel_Description_Display_GroupName", 
                 ResourceType = typeof(Resources))]
        
        [In8UIVisibleAttribute]
        [MergableProperty(true)]
        [In8UIColumnPositionAttribute(2)]
        [In8UISequenceAttribute(Sequence = 2, SequenceType = UISequenceType.Default)]
        [In8UICasingAttribute(CasingType = StringCasingType.None)]
        public string Description
        {
            get { return description; }
            set
            {
                // The field is passed by ref along with nameof(Description), so renaming the
                // property keeps the name passed here in step. Description has no Required or
                // StringLength attribute, so null or text of any length is acceptable to these
                // attributes.
                ChangeProperty(ref description, value, nameof(Description));
                
            }
        }
        /// <summary>
        /// Gets and sets the value of the ShortDescription property.
        /// </summary>    
        [In8UIRequiredAttribute]
        [Required]
        [In8UIStringLengthValidationAttribute(250)]
        [StringLength(250)]
        [In8UIPropertyLabelAttribute(ResourceName = "QualifierViewModel_ShortDescription_PropertyLabel",
                                     ResourceType = typeof(Resources))]
        
        [In8UIColumnLabelAttribute(ResourceName = "QualifierViewModel_ShortDescription_ColumnLabel",
                                   ResourceType = typeof(Resources))]
        [In8UIPropertyDescriptionAttribute(ResourceName = "QualifierViewModel_ShortDescription_PropertyDescription",
                                           ResourceType = typeof(Resources))]
        
        [In8UIPropertyWatermarkAttribute(ResourceName = "QualifierViewModel_ShortDescription_PropertyWatermark",
                                         ResourceType = typeof(Resources))]
        
        [Display(Name = "QualifierViewModel_ShortDescription_Display_Name", 
                 ShortName = "QualifierViewModel_ShortDescription_Display_ShortName", 
                 Description = "QualifierViewModel_ShortDescription_Display_Description", 
                 Prompt = "QualifierViewModel_ShortDescription_Display_Prompt", 
                 GroupName = "QualifierViewModel_ShortDescription_Display_GroupName", 
                 ResourceType = typeof(Resources))]
        
        [In8UIVisibleAttribute]
        [MergableProperty(true)]
        [In8UIColumnPositionAttribute(1)]
        [In8UISequenceAttribute(Sequence = 1, SequenceType = UISequenceType.Default)]
        [In8UICasingAttribute(CasingType = StringCasingType.None)]
        public string ShortDescription
        {
            get { return shortDescription; }
            set
            {
                // The setter itself makes no null or length check; the 250-character and required
                // rules live only in the attributes above, so a 300-character string is still
                // handed on to ChangeProperty here.
                ChangeProperty(ref shortDescription, value, nameof(ShortDescription));
                
            }
        }
        
        #region Static Factory Methods
        /// <summary>
        /// Creates a new <see cref="QualifierViewModel"/> and uses reflection (on the type that implements the abstract Instance) to set the properties and fields of the new instance.
        /// </summary>
        public static QualifierViewModel CreateWithDefaults()
        {
            var instance = new QualifierViewModel();
            try
            {
                // IsLoading is raised before SetDefaults runs, so the defaults are applied while
                // the instance is flagged as loading.
                instance.IsLoading = true;
                instance.SetDefaults();
                // The finally block runs before control reaches the caller, so the instance
                // returned here already has IsLoading back to false.
                return instance;
            }
            finally
            {
                // Being in finally, this also clears the flag when SetDefaults throws, although
                // the instance is then never returned.
                instance.IsLoading = false;
            }
        }
        #endregion
        #region Implementation of ViewModelBase
        /// <summary>
        /// Sets default values.
        /// </summary>
        public override void SetDefaults()
        {
            // The override adds no defaults of its own, so an instance gets exactly the defaults
            // the base class sets.
            base.SetDefaults();
        }
        #endregion
    }
}
