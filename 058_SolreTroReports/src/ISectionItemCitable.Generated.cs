#nullable disable
namespace SolreTro.Reports;
[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public interface ISectionItemCitable : SolreTro.DataTypes.IKeyedObjectBase, SolreTro.Reports.ISectionItem
{
    // ONE-MANY
    [SolreTro.Annotations.Attributes.AssociationAttribute("CitableItem", null, null)]
    [SolreTro.Annotations.Attributes.In8UIPropertyLabelAttribute(ResourceName = "resource4A1AD903E6ECF4DE5651034FEC8C4C25688C13D878BBAF60AA1CC0C56FF3FFFA", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIColumnLabelAttribute(ResourceName = "resource4A1AD903E6ECF4DE5651034FEC8C4C25688C13D878BBAF60AA1CC0C56FF3FFFA", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyDescriptionAttribute(ResourceName = "resource4A1AD903E6ECF4DE5651034FEC8C4C25688C13D878BBAF60AA1CC0C56FF3FFFA", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [SolreTro.Annotations.Attributes.In8UIPropertyWatermarkAttribute(ResourceName = "resource4A1AD903E6ECF4DE5651034FEC8C4C25688C13D878BBAF60AA1CC0C56FF3FFFA", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    [System.ComponentModel.DataAnnotations.Display(Name = "resource4A1AD903E6ECF4DE5651034FEC8C4C25688C13D878BBAF60AA1CC0C56FF3FFFA", ShortName = "resource4A1AD903E6ECF4DE5651034FEC8C4C25688C13D878BBAF60AA1CC0C56FF3FFFA", Description = "resource4A1AD903E6ECF4DE5651034FEC8C4C25688C13D878BBAF60AA1CC0C56FF3FFFA", Prompt = "resource4A1AD903E6ECF4DE5651034FEC8C4C25688C13D878BBAF60AA1CC0C56FF3FFFA", GroupName = "resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1", ResourceType = typeof(global::SolreTro.Reports.Properties.Strings))]
    System.Collections.Generic.ICollection<SolreTro.Documents.ICitableItem> CitableItems { get; set; }
}
