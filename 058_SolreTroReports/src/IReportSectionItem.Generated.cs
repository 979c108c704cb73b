#nullable disable
namespace SolreTro.Reports;
[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public interface IReportSectionItem : SolreTro.DataTypes.IKeyedObjectBase
{
    string Format { get; set; }
    SolreTro.DataTypes.IKeyedObjectBase KeyedObject { get; set; }
    // ONE-MANY
    [SolreTro.Annotations.Attributes.AssociationAttribute("ReportSectionDetail", null, null)]
    [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [System.ComponentModel.DataAnnotations.Display(Name = "resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5", ShortName = "resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5", Description = "resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5", Prompt = "resource78CCAD752B9859C07C02364C3D4C087D4991F862AB1DD2EE0576F1D055991FD5", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    System.Collections.Generic.ICollection<SolreTro.Reports.IReportSectionDetail> ReportSectionDetails { get; set; }
    // ONE-MANY
    [SolreTro.Annotations.Attributes.AssociationAttribute("SectionItem", null, null)]
    [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceC729E255F623D47FB6559114FEE53739FE6E8BBBBC7B45019EAC2CA17E360303", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceC729E255F623D47FB6559114FEE53739FE6E8BBBBC7B45019EAC2CA17E360303", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceC729E255F623D47FB6559114FEE53739FE6E8BBBBC7B45019EAC2CA17E360303", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resourceC729E255F623D47FB6559114FEE53739FE6E8BBBBC7B45019EAC2CA17E360303", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [System.ComponentModel.DataAnnotations.Display(Name = "resourceC729E255F623D47FB6559114FEE53739FE6E8BBBBC7B45019EAC2CA17E360303", ShortName = "resourceC729E255F623D47FB6559114FEE53739FE6E8BBBBC7B45019EAC2CA17E360303", Description = "resourceC729E255F623D47FB6559114FEE53739FE6E8BBBBC7B45019EAC2CA17E360303", Prompt = "resourceC729E255F623D47FB6559114FEE53739FE6E8BBBBC7B45019EAC2CA17E360303", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    System.Collections.Generic.ICollection<SolreTro.Reports.ISectionItem> SectionItems { get; set; }
}
