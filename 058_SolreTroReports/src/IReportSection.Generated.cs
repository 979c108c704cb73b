#nullable disable
namespace SolreTro.Reports;
[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public interface IReportSection : SolreTro.DataTypes.IKeyedObjectBase
{
    // MANY-ONE
    [SolreTro.Annotations.Attributes.AssociationAttribute("ReportSection", null, null, IsForeignKey=true)]
    [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [System.ComponentModel.DataAnnotations.Display(Name = "resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698", ShortName = "resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698", Description = "resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698", Prompt = "resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    SolreTro.Reports.IReport Report { get; set; }
    bool AllowUserSection { get; set; }
    bool CanMove { get; set; }
    bool DisplayInTOC { get; set; }
    bool Hide { get; set; }
    int Order { get; set; }
    bool Required { get; set; }
    string Title { get; set; }
    bool UserCreated { get; set; }
    // ONE-MANY
    [SolreTro.Annotations.Attributes.AssociationAttribute("ReportSectionDetail", null, null)]
    [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [System.ComponentModel.DataAnnotations.Display(Name = "resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5", ShortName = "resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5", Description = "resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5", Prompt = "resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    System.Collections.Generic.ICollection<SolreTro.Reports.IReportSectionDetail> ReportSectionDetails { get; set; }
    // MANY-ONE
    [SolreTro.Annotations.Attributes.AssociationAttribute("ReportSectionChild", null, null, IsForeignKey=true)]
    [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [System.ComponentModel.DataAnnotations.Display(Name = "resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B", ShortName = "resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B", Description = "resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B", Prompt = "resource114952633447DDA21E1E8B241F687F112003C1BCFEA89FFA600EED4508A8A22B", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    SolreTro.Reports.IReportSection ReportSectionParent { get; set; }
    // ONE-MANY
    [SolreTro.Annotations.Attributes.AssociationAttribute("ReportSectionChild", null, null)]
    [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceD12CA1E94DC3B7B6F446A6CE38199B1966FD17BA28383DD86856C301E31E3948", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceD12CA1E94DC3B7B6F446A6CE38199B1966FD17BA28383DD86856C301E31E3948", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceD12CA1E94DC3B7B6F446A6CE38199B1966FD17BA28383DD86856C301E31E3948", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resourceD12CA1E94DC3B7B6F446A6CE38199B1966FD17BA28383DD86856C301E31E3948", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [System.ComponentModel.DataAnnotations.Display(Name = "resourceD12CA1E94DC3B7B6F446A6CE38199B1966FD17BA28383DD86856C301E31E3948", ShortName = "resourceD12CA1E94DC3B7B6F446A6CE38199B1966FD17BA28383DD86856C301E31E3948", Description = "resourceD12CA1E94DC3B7B6F446A6CE38199B1966FD17BA28383DD86856C301E31E3948", Prompt = "resourceD12CA1E94DC3B7B6F446A6CE38199B1966FD17BA28383DD86856C301E31E3948", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    System.Collections.Generic.ICollection<SolreTro.Reports.IReportSection> ReportSectionChilds { get; set; }
}
