#nullable disable
namespace SolreTro.Reports;
[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public interface IReportSectionDetail : SolreTro.DataTypes.IKeyedObjectBase
{
    bool CanMove { get; set; }
    bool Hide { get; set; }
    int Order { get; set; }
    // MANY-ONE
    [SolreTro.Annotations.Attributes.AssociationAttribute("ReportSectionDetail", null, null, IsForeignKey=true)]
    [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [System.ComponentModel.DataAnnotations.Display(Name = "resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230", ShortName = "resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230", Description = "resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230", Prompt = "resource54DC91D8CA40FE85CF2FBFC756176E74B83A7B75D92C9D7B2E9922C285963230", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    SolreTro.Reports.IReportSectionItem ReportSectionItem { get; set; }
    // MANY-ONE
    [SolreTro.Annotations.Attributes.AssociationAttribute("ReportSectionDetail", null, null, IsForeignKey=true)]
    [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [System.ComponentModel.DataAnnotations.Display(Name = "resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B", ShortName = "resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B", Description = "resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B", Prompt = "resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    SolreTro.Reports.IReportSection ReportSectionParent { get; set; }
}
