#nullable disable
namespace SolreTro.Reports;
[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public interface IReportGeneration : SolreTro.DataTypes.IKeyedObjectBase
{
    string PrimaryBlobUri { get; set; }
    string LinkedReportBlobUri { get; set; }
    string ReportType { get; set; }
    System.DateTimeOffset CreationTime { get; set; }
    // MANY-ONE
    [SolreTro.Annotations.Attributes.AssociationAttribute("ReportGeneration", null, null, IsForeignKey=true)]
    [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [System.ComponentModel.DataAnnotations.Display(Name = "resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698", ShortName = "resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698", Description = "resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698", Prompt = "resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    SolreTro.Reports.IReport Report { get; set; }
    // ONE-MANY
    [SolreTro.Annotations.Attributes.AssociationAttribute("Export", null, null)]
    [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [System.ComponentModel.DataAnnotations.Display(Name = "resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989", ShortName = "resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989", Description = "resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989", Prompt = "resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    System.Collections.Generic.ICollection<SolreTro.Reports.IExport> Exports { get; set; }
    // ONE-MANY
    [SolreTro.Annotations.Attributes.AssociationAttribute("NamedParameter", null, null)]
    [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource21BE3E332B7C1649621D626824C59A7EC5E5B2236FA7AF134D350BAD88D5F8EC", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource21BE3E332B7C1649621D626824C59A7EC5E5B2236FA7AF134D350BAD88D5F8EC", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource21BE3E332B7C1649621D626824C59A7EC5E5B2236FA7AF134D350BAD88D5F8EC", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource21BE3E332B7C1649621D626824C59A7EC5E5B2236FA7AF134D350BAD88D5F8EC", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [System.ComponentModel.DataAnnotations.Display(Name = "resource21BE3E332B7C1649621D626824C59A7EC5E5B2236FA7AF134D350BAD88D5F8EC", ShortName = "resource21BE3E332B7C1649621D626824C59A7EC5E5B2236FA7AF134D350BAD88D5F8EC", Description = "resource21BE3E332B7C1649621D626824C59A7EC5E5B2236FA7AF134D350BAD88D5F8EC", Prompt = "resource21BE3E332B7C1649621D626824C59A7EC5E5B2236FA7AF134D350BAD88D5F8EC", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    System.Collections.Generic.ICollection<SolreTro.DataTypes.INamedParameter> NamedParameters { get; set; }
}
