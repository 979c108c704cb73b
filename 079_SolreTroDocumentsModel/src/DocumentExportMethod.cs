using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using SolreTro.Annotations;
using System.ComponentModel;
using SolreTro.DataTypes.Model;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

namespace SolreTro.Documents.Model
{
   [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    [SearchCategoryAttribute(CategoryName = "Export")]
    [In8UIClassDescription(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportMethod_View_DescriptionCaption))]
    [In8UISingularName(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportMethod_View_DescriptionCaption))]
    [In8UIPluralName(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportMethod_View_TitleCaption))]
    [MetadataListSettings(CanAdd = false, CanUpdate = false, CanDelete = false)]
	public class DocumentExportMethod : KeyedObjectBase, IDocumentExportMethod
	{

        /// <summary>
           /// Create an instance of the class with the defaults set
           /// </summary>
               public static DocumentExportMethod CreateWithDefaults()
               {
                   var newObj = new DocumentExportMethod();
                   newObj.SetDefaults();
                   return newObj;
               }
                       
       /// <summary>
           /// Set the default values on the class
           /// </summary>
           public override void SetDefaults()
           {
               base.SetDefaults();
               DocumentExportHeaders = new System.Collections.ObjectModel.Collection<IDocumentExportHeader>();
                       }
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportMethod_ProgrammaticId_Caption))]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportMethod_ProgrammaticId_Caption))]
        [In8UIPropertyDescriptionAttribute(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportMethod_ProgrammaticId_Caption))]
        [In8UIPropertyWatermarkAttribute(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportMethod_ProgrammaticId_Caption))]
  
		[Display(Name = nameof(Properties.Strings.DocumentExportMethod_ProgrammaticId_Caption), ShortName = nameof(Properties.Strings.DocumentExportMethod_ProgrammaticId_Caption), Description = nameof(Properties.Strings.DocumentExportMethod_ProgrammaticId_Caption), Prompt = nameof(Properties.Strings.DocumentExportMethod_ProgrammaticId_Caption), ResourceType = typeof(Properties.Strings), GroupName = nameof(Properties.Strings.DocumentExportHeader_Grouping_ExportHeaderInformation))]
           public string ProgrammaticId { get; set;}
        
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportMethod_Description_Caption))]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportMethod_Description_Caption))]
        [In8UIPropertyDescriptionAttribute(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportMethod_Description_Caption))]
        [In8UIPropertyWatermarkAttribute(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportMethod_Description_Caption))]
  
		[Display(Name = nameof(Properties.Strings.DocumentExportMethod_Description_Caption), ShortName = nameof(Properties.Strings.DocumentExportMethod_Description_Caption), Description = nameof(Properties.Strings.DocumentExportMethod_Description_Caption), Prompt = nameof(Properties.Strings.DocumentExportMethod_Description_Caption), ResourceType = typeof(Properties.Strings), GroupName = nameof(Properties.Strings.DocumentExportHeader_Grouping_ExportHeaderInformation))]
           public virtual string Description { get; set;}
        
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportMethod_ExportHeader_Caption))]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportMethod_ExportHeader_Caption))]
        [In8UIPropertyDescriptionAttribute(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportMethod_ExportHeader_Caption))]
        [In8UIPropertyWatermarkAttribute(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportMethod_ExportHeader_Caption))]
  
		[Display(Name = nameof(Properties.Strings.DocumentExportMethod_ExportHeader_Caption), ShortName = nameof(Properties.Strings.DocumentExportMethod_ExportHeader_Caption), Description = nameof(Properties.Strings.DocumentExportMethod_ExportHeader_Caption), Prompt = nameof(Properties.Strings.DocumentExportMethod_ExportHeader_Caption), ResourceType = typeof(Properties.Strings), GroupName = nameof(Properties.Strings.DocumentExportHeader_Grouping_ExportHeaderInformation))]
        [Association("DocumentExportHeader")]
           public virtual System.Collections.Generic.ICollection<IDocumentExportHeader> DocumentExportHeaders { get; set;}
        

    }//End of class DocumentExportMethod

}//End of namespace SolreTro.Documents.Model
