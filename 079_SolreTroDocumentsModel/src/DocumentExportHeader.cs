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
    [In8UIClassDescription(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportHeader_View_DescriptionCaption))]
    [In8UISingularName(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportHeader_View_DescriptionCaption))]
    [In8UIPluralName(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportHeader_View_TitleCaption))]
	public class DocumentExportHeader : KeyedObjectBase, IDocumentExportHeader
	{

        /// <summary>
           /// Create an instance of the class with the defaults set
           /// </summary>
               public static DocumentExportHeader CreateWithDefaults()
               {
                   var newObj = new DocumentExportHeader();
                   newObj.SetDefaults();
                   return newObj;
               }
                       
       /// <summary>
           /// Set the default values on the class
           /// </summary>
           public override void SetDefaults()
           {
               base.SetDefaults();
               DocumentExportDocumentReferences = new System.Collections.ObjectModel.Collection<IDocumentExportDocumentReference>();
                       DocumentExportTos = new System.Collections.ObjectModel.Collection<IDocumentExportTo>();
                       }
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportHeader_ExportOption_Caption))]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportHeader_ExportOption_Caption))]
        [In8UIPropertyDescriptionAttribute(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportHeader_ExportOption_Description))]
        [In8UIPropertyWatermarkAttribute(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportHeader_ExportOption_Watermark))]
  
		[Display(Name = nameof(Properties.Strings.DocumentExportHeader_ExportOption_Caption), ShortName = nameof(Properties.Strings.DocumentExportHeader_ExportOption_Caption), Description = nameof(Properties.Strings.DocumentExportHeader_ExportOption_Description), Prompt = nameof(Properties.Strings.DocumentExportHeader_ExportOption_Watermark), ResourceType = typeof(Properties.Strings), GroupName = nameof(Properties.Strings.DocumentExportHeader_Grouping_ExportHeaderInformation))]
           public string ExportOption { get; set;}
        
        [SpellCheck()]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportHeader_OtherOutputType_Caption))]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportHeader_OtherOutputType_Caption))]
        [In8UIPropertyDescriptionAttribute(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportHeader_OtherOutputType_Caption))]
        [In8UIPropertyWatermarkAttribute(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportHeader_OtherOutputType_Prompt))]
  
		[Display(Name = nameof(Properties.Strings.DocumentExportHeader_OtherOutputType_Caption), ShortName = nameof(Properties.Strings.DocumentExportHeader_OtherOutputType_Caption), Description = nameof(Properties.Strings.DocumentExportHeader_OtherOutputType_Caption), Prompt = nameof(Properties.Strings.DocumentExportHeader_OtherOutputType_Prompt), ResourceType = typeof(Properties.Strings), GroupName = nameof(Properties.Strings.DocumentExportHeader_Grouping_ExportHeaderInformation))]
           public string OtherOutputType { get; set;}
        
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportHeader_ExportDate_Caption))]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportHeader_ExportDate_Caption))]
        [In8UIPropertyDescriptionAttribute(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportHeader_ExportDate_Description))]
        [In8UIPropertyWatermarkAttribute(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportHeader_ExportDate_Prompt))]
  
		[Display(Name = nameof(Properties.Strings.DocumentExportHeader_ExportDate_Caption), ShortName = nameof(Properties.Strings.DocumentExportHeader_ExportDate_Caption), Description = nameof(Properties.Strings.DocumentExportHeader_ExportDate_Description), Prompt = nameof(Properties.Strings.DocumentExportHeader_ExportDate_Prompt), ResourceType = typeof(Properties.Strings), GroupName = nameof(Properties.Strings.DocumentExportHeader_Grouping_ExportHeaderInformation))]
        [EagerLoad]
           public IFuzzyDateTimeOffset ExportDate { get; set;}
        
        [SpellCheck()]
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportHeader_OtherExportMethod_Caption))]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportHeader_OtherExportMethod_Caption))]
        [In8UIPropertyDescriptionAttribute(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportHeader_OtherExportMethod_Caption))]
        [In8UIPropertyWatermarkAttribute(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportHeader_OtherExportMethod_Prompt))]
  
		[Display(Name = nameof(Properties.Strings.DocumentExportHeader_OtherExportMethod_Caption), ShortName = nameof(Properties.Strings.DocumentExportHeader_OtherExportMethod_Caption), Description = nameof(Properties.Strings.DocumentExportHeader_OtherExportMethod_Caption), Prompt = nameof(Properties.Strings.DocumentExportHeader_OtherExportMethod_Prompt), ResourceType = typeof(Properties.Strings), GroupName = nameof(Properties.Strings.DocumentExportHeader_Grouping_ExportHeaderInformation))]
           public string OtherExportMethod { get; set;}
        
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportHeader_DocumentReference_Caption))]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportHeader_DocumentReference_Caption))]
        [In8UIPropertyDescriptionAttribute(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportHeader_DocumentReference_Caption))]
        [In8UIPropertyWatermarkAttribute(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportHeader_DocumentReference_Caption))]
  
		[Display(Name = nameof(Properties.Strings.DocumentExportHeader_DocumentReference_Caption), ShortName = nameof(Properties.Strings.DocumentExportHeader_DocumentReference_Caption), Description = nameof(Properties.Strings.DocumentExportHeader_DocumentReference_Caption), Prompt = nameof(Properties.Strings.DocumentExportHeader_DocumentReference_Caption), ResourceType = typeof(Properties.Strings), GroupName = nameof(Properties.Strings.DocumentExportHeader_Grouping_ExportHeaderInformation))]
        [Association("DocumentExportDocumentReference")]
           public virtual System.Collections.Generic.ICollection<IDocumentExportDocumentReference> DocumentExportDocumentReferences { get; set;}
        
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportHeader_ExportTo_Caption))]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportHeader_ExportTo_Caption))]
        [In8UIPropertyDescriptionAttribute(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportHeader_ExportTo_Caption))]
        [In8UIPropertyWatermarkAttribute(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportHeader_ExportTo_Caption))]
  
		[Display(Name = nameof(Properties.Strings.DocumentExportHeader_ExportTo_Caption), ShortName = nameof(Properties.Strings.DocumentExportHeader_ExportTo_Caption), Description = nameof(Properties.Strings.DocumentExportHeader_ExportTo_Caption), Prompt = nameof(Properties.Strings.DocumentExportHeader_ExportTo_Caption), ResourceType = typeof(Properties.Strings), GroupName = nameof(Properties.Strings.DocumentExportHeader_Grouping_ExportHeaderInformation))]
        [Association("DocumentExportTo")]
           public virtual System.Collections.Generic.ICollection<IDocumentExportTo> DocumentExportTos { get; set;}
        
        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportHeader_ExportMethod_Caption))]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportHeader_ExportMethod_Caption))]
        [In8UIPropertyDescriptionAttribute(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportHeader_ExportMethod_Caption))]
        [In8UIPropertyWatermarkAttribute(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportHeader_ExportMethod_Caption))]
        [Association("DocumentExportHeader", IsForeignKey = true)]

		[Display(Name = nameof(Properties.Strings.DocumentExportHeader_ExportMethod_Caption), ShortName = nameof(Properties.Strings.DocumentExportHeader_ExportMethod_Caption), Description = nameof(Properties.Strings.DocumentExportHeader_ExportMethod_Caption), Prompt = nameof(Properties.Strings.DocumentExportHeader_ExportMethod_Caption), ResourceType = typeof(Properties.Strings), GroupName = nameof(Properties.Strings.DocumentExportHeader_Grouping_ExportHeaderInformation))]

           public virtual IDocumentExportMethod DocumentExportMethod { get; set; }

        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportHeader_OutputType_Caption))]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportHeader_OutputType_Caption))]
        [In8UIPropertyDescriptionAttribute(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportHeader_OutputType_Caption))]
        [In8UIPropertyWatermarkAttribute(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportHeader_OutputType_Caption))]
        [Association("DocumentExportHeader", IsForeignKey = true)]

		[Display(Name = nameof(Properties.Strings.DocumentExportHeader_OutputType_Caption), ShortName = nameof(Properties.Strings.DocumentExportHeader_OutputType_Caption), Description = nameof(Properties.Strings.DocumentExportHeader_OutputType_Caption), Prompt = nameof(Properties.Strings.DocumentExportHeader_OutputType_Caption), ResourceType = typeof(Properties.Strings), GroupName = nameof(Properties.Strings.DocumentExportHeader_Grouping_ExportHeaderInformation))]

           public virtual IDocumentExportOutputType DocumentExportOutputType { get; set; }

        [In8UIPropertyLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportHeader_ExportTo_Caption))]
        [In8UIColumnLabel(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportHeader_ExportTo_Caption))]
        [In8UIPropertyDescriptionAttribute(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportHeader_ExportTo_Caption))]
        [In8UIPropertyWatermarkAttribute(ResourceType = typeof(Properties.Strings), ResourceName = nameof(Properties.Strings.DocumentExportHeader_ExportTo_Caption))]
        [Association("DocumentExportHeader", IsForeignKey = true)]

		[Display(Name = nameof(Properties.Strings.DocumentExportHeader_ExportTo_Caption), ShortName = nameof(Properties.Strings.DocumentExportHeader_ExportTo_Caption), Description = nameof(Properties.Strings.DocumentExportHeader_ExportTo_Caption), Prompt = nameof(Properties.Strings.DocumentExportHeader_ExportTo_Caption), ResourceType = typeof(Properties.Strings), GroupName = nameof(Properties.Strings.DocumentExportHeader_Grouping_ExportHeaderInformation))]

           public virtual IDocumentExportTo DocumentExportTo { get; set; }

    }//End of class DocumentExportHeader

}//End of namespace SolreTro.Documents.Model
