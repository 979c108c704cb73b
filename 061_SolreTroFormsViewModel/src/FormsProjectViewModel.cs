#pragma warning disable CS0108, CS1591

using System.ComponentModel.DataAnnotations;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Annotations.Attributes;
using SolreTro.Forms.ViewModel.Properties;

namespace SolreTro.Forms.ViewModel
{
    #region Class FormsProjectViewModel

    /// <summary>
    /// Top level config container for the Forms project.
    /// </summary>
    [In8ProjectClass]
    [In8UIClassDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.FormsProjectViewModel_Class_Description))]
    [In8UISingularName(ResourceType = typeof(Strings), ResourceName = nameof(Strings.FormsProjectViewModel_Singular_Name))]
    [In8UIPluralName(ResourceType = typeof(Strings), ResourceName = nameof(Strings.FormsProjectViewModel_Plural_Name))]
    [In8UIClassCanvasObject(ShowOnCanvas = true)]
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class FormsProjectViewModel : Platform.ViewModel.ProjectViewModel
    {
    #region Constructors
        
        public static FormsProjectViewModel CreateWithDefaults()
        {
            FormsProjectViewModel newObject = new FormsProjectViewModel();
            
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
        }
        #endregion
        #region Methods

      /// <summary>
      /// Populates the metadata collection with metadata items contained in project.
      /// </summary>
      public override void GenerateMetadata()
      {
         base.GenerateMetadata();
         Project.ViewModel.Generation.GenerateMetadataItems.GetMetadataItems(this.Metadata);
         Forms.ViewModel.Generation.GenerateMetadataItems.GetMetadataItems(this.Metadata);
         
      }
        #endregion

    }
    #endregion
}
