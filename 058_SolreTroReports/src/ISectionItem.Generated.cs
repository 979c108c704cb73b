#nullable disable
namespace SolreTro.Reports;
[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public interface ISectionItem : SolreTro.DataTypes.IKeyedObjectBase
{
    string Description { get; set; }
    // ONE-MANY
    [SolreTro.Annotations.Attributes.AssociationAttribute("ReportSectionItem", null, null)]
    [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [System.ComponentModel.DataAnnotations.Display(Name = "resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230", ShortName = "resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230", Description = "resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230", Prompt = "resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    System.Collections.Generic.ICollection<SolreTro.Reports.IReportSectionItem> ReportSectionItems { get; set; }
}
