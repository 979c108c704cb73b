namespace SolreTro.Reports;

using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.Documents;
using SolreTro.Reports.Properties;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public interface IReportAttachment: IKeyedObjectBase, ICitableItem
{
	/// <summary>
	/// Represents the "Name" property of the "ReportAttachment" entity.
	/// </summary>
	string Name { get; set; }

	/// <summary>
	/// Represents the Many-to-Many (*-to-*)"Reports" relationship of the "ReportAttachment" entity.
	/// </summary>
	[Association("Report", null, null)]
	[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698))]
	[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698))]
	[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698))]
	[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698))]
	[Display(ResourceType = typeof(Strings), Name = nameof(Strings.resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698), ShortName = nameof(Strings.resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Description = nameof(Strings.resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698), Prompt = nameof(Strings.resourceCE582B388884D7DA734A53DCA459D50A4D13DE41FE70BD1F9839CD9A5C63E698))]
	ICollection<IReport> Reports { get; set; }
		
	/// <summary>
	/// Represents the One-to-Many (1-to-*)"ItemsCitedInAttachments" relationship of the "ReportAttachment" entity.
	/// </summary>
	[Association("ItemsCitedInAttachment", null, null)]
	[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceC09E36F944DA9EDDC2231DA5D2BF5AF7F0F5190938997D4745276EF557391016))]
	[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceC09E36F944DA9EDDC2231DA5D2BF5AF7F0F5190938997D4745276EF557391016))]
	[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceC09E36F944DA9EDDC2231DA5D2BF5AF7F0F5190938997D4745276EF557391016))]
	[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceC09E36F944DA9EDDC2231DA5D2BF5AF7F0F5190938997D4745276EF557391016))]
	[Display(ResourceType = typeof(Strings), Name = nameof(Strings.resourceC09E36F944DA9EDDC2231DA5D2BF5AF7F0F5190938997D4745276EF557391016), ShortName = nameof(Strings.resourceC09E36F944DA9EDDC2231DA5D2BF5AF7F0F5190938997D4745276EF557391016), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Description = nameof(Strings.resourceC09E36F944DA9EDDC2231DA5D2BF5AF7F0F5190938997D4745276EF557391016), Prompt = nameof(Strings.resourceC09E36F944DA9EDDC2231DA5D2BF5AF7F0F5190938997D4745276EF557391016))]
	ICollection<ICitableItem> ItemsCitedInAttachments { get; set; }

}
