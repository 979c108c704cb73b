#pragma warning disable CS0108, CS1591

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Annotations.Attributes;
using SolreTro.Forms.ViewModel.Properties;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.Forms.ViewModel
{
    #region Class FormStatusViewModel
    [SearchCategory(CategoryName = "Form")]
    [In8UIClassDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.FormStatusViewModel_Class_Description))]
    [In8UISingularName(ResourceType = typeof(Strings), ResourceName = nameof(Strings.FormStatusViewModel_Singular_Name))]
    [In8UIPluralName(ResourceType = typeof(Strings), ResourceName = nameof(Strings.FormStatusViewModel_Plural_Name))]
    [MetadataListSettings(CanAdd = false, CanUpdate = false, CanDelete = false)]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class FormStatusViewModel : Platform.ViewModel.MetadataItemViewModel, IFormStatus
    {
    #region Constructors
        
        public static FormStatusViewModel CreateWithDefaults()
        {
            FormStatusViewModel newObject = new FormStatusViewModel();
            
            try
            {
                newObject.IsLoading = true;
                newObject.SetDefaults();
                return newObject;
            }
            finally 
            {
                newObject.IsLoading = false;
            }
        }
        
        public override void SetDefaults()
        {
            base.SetDefaults();
            Forms = new System.Collections.ObjectModel.ObservableCollection<IForm>();
        }
        #endregion
        #region Properties

        private string description;
        
        
        /// <summary>
        /// Get or sets the Description for the entity
        ///
        /// Caption: resource526E0087CC3F254D9F86F6C7D8E23D954C4DFDA2B312EFC29194AE8A860106BA
        ///
        /// WaterMark: resourceE5EAED3FA4DC8C41AD3A53F9C4FDBD426D2BB27CF56882C94C05E0F861AED120
        ///
        /// Description: resource2C68E54B43F0F5600FD677648DEDD7F59331DAB855A8F1334D3C6399662AB8AE
        /// </summary>
        [In8UIRequired]
        [Required]
        [In8UIStringLengthValidation(250)]
        [StringLength(250)]
        [SpellCheck]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.Description_Caption))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.Description_Caption))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.Description_Description))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.Description_WaterMark))]
        [Display(Name = nameof(Strings.Description_Caption), ShortName=nameof(Strings.Description_Caption), Description=nameof(Strings.Description_Description), Prompt = nameof(Strings.Description_WaterMark), GroupName = nameof(Strings.GroupName), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UIColumnPosition(1)]
        [In8UISequence(SequenceType=UISequenceType.Assign, Sequence=1)]
        [In8UICasing(CasingType= StringCasingType.Disable)]
        
        public override string Description
        {
            get 
            {
                return description;
            }
            set
            {
                this.ChangeProperty(ref description, value, nameof(Description));
            }
        }
        
        /// <summary>
        /// Get or sets the display description for the entity
        ///
        /// Caption: resource34E108C0896D0158CA4F2797D4F12A143943803BE2151AA5D2136EA1BCD9A468
        ///
        /// WaterMark: resource01F7D7F16FD2010E241291F7F087F653A7E2D1DA1DED9A1C5F0FCED28C4139F0
        ///
        /// Description: resourceC5EE6BB46C7D95E77ED1416DCDF15E7A99DF934217B88A914EA7FDE5993BFA8E
        /// </summary>
        [DependentProperty(nameof(Description))]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DisplayDescription_Caption))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DisplayDescription_Caption))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DisplayDescription_Description))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DisplayDescription_WaterMark))]
        [Display(Name = nameof(Strings.DisplayDescription_Caption), ShortName=nameof(Strings.DisplayDescription_Caption), Description=nameof(Strings.DisplayDescription_Description), Prompt = nameof(Strings.DisplayDescription_WaterMark), GroupName = nameof(Strings.GroupName), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType= StringCasingType.Disable)]
        [ReadOnly(true)]
        public override string DisplayDescription
        {
            get 
            {
                return Description;
            }
        }
        /// <summary>
        /// Returns the detail description for the entity, which is always empty
        /// </summary>
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DetailDescription_Caption))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DetailDescription_Caption))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DetailDescription_Description))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.DetailDescription_WaterMark))]
        [Display(Name = nameof(Strings.DetailDescription_Caption), ShortName=nameof(Strings.DetailDescription_Caption), Description=nameof(Strings.DetailDescription_Description), Prompt = nameof(Strings.DetailDescription_WaterMark), GroupName = nameof(Strings.GroupName), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [MergableProperty(true)]
        [In8UICasing(CasingType= StringCasingType.Disable)]
        [ReadOnly(true)]
        public override string DetailDescription
        {
            get 
            {
                return String.Empty;
            }
        }
        
        private ICollection<IForm> forms;
        
        
        /// <summary>
        /// Forms property
        /// </summary>
        [Association("Form")]
        [In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.FormLinks_Caption))]
        [In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.FormLinks_Caption))]
        [In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.FormLinks_Description))]
        [In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.FormLinks_WaterMark))]
        [Display(Name = nameof(Strings.FormLinks_Caption), ShortName=nameof(Strings.FormLinks_Caption), Description=nameof(Strings.FormLinks_Description), Prompt = nameof(Strings.FormLinks_WaterMark), GroupName = nameof(Strings.GroupName), ResourceType = typeof(Strings))]
        [In8UIVisible]
        [Browsable(false)]
        [LinkProperty(nameof(FormLinks))]
        
        public virtual ICollection<IForm> Forms
        {
            get 
            {
                return forms;
            }
            set
            {
                this.ChangeProperty(ref forms, value, nameof(Forms));
            }
        }
        
        /// <summary>
        /// Link properties are used to persist links between the entities
        /// </summary>
        [SourceProperty(nameof(Forms))]
        public virtual DataTypes.Links FormLinks { get; set; }
        
        #endregion
 
    #region Methods

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == nameof(Description))
            {
                RaisePropertyChanged(nameof(DisplayDescription));
            }
            
        }
        #endregion

    }
    #endregion
}
