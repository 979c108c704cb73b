namespace SolreTro.Reports;

using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.Reports.Properties;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public interface IExport: IKeyedObjectBase
{
	/// <summary>
	/// Represents the "Order" property of the "Export" entity.
	/// </summary>
	int Order { get; set; }

	/// <summary>
	/// Represents the One-to-One (1-to-0..1)"ExportBlob" relationship of the "Export" entity.
	/// </summary>
	[Association("ExportBlob", null, null)]
	[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource4E4D0CE1ACA5A4FC5593B17E3C14D41A74D3B9DDF1FAE764E68614237DB0BCF2))]
	[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource4E4D0CE1ACA5A4FC5593B17E3C14D41A74D3B9DDF1FAE764E68614237DB0BCF2))]
	[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource4E4D0CE1ACA5A4FC5593B17E3C14D41A74D3B9DDF1FAE764E68614237DB0BCF2))]
	[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource4E4D0CE1ACA5A4FC5593B17E3C14D41A74D3B9DDF1FAE764E68614237DB0BCF2))]
	[Display(ResourceType = typeof(Strings), Name = nameof(Strings.resource4E4D0CE1ACA5A4FC5593B17E3C14D41A74D3B9DDF1FAE764E68614237DB0BCF2), ShortName = nameof(Strings.resource4E4D0CE1ACA5A4FC5593B17E3C14D41A74D3B9DDF1FAE764E68614237DB0BCF2), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Description = nameof(Strings.resource4E4D0CE1ACA5A4FC5593B17E3C14D41A74D3B9DDF1FAE764E68614237DB0BCF2), Prompt = nameof(Strings.resource4E4D0CE1ACA5A4FC5593B17E3C14D41A74D3B9DDF1FAE764E68614237DB0BCF2))]
	IExportBlob ExportBlob { get; set; }
		
	/// <summary>
	/// Represents the One-to-Many (1-to-*)"PageDetails" relationship of the "Export" entity.
	/// </summary>
	[Association("PageDetail", null, null)]
	[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource7409D52D3C75A2C91854CF4FD2A1267B46355628B95326DAAB4AF8ED057FCF58))]
	[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource7409D52D3C75A2C91854CF4FD2A1267B46355628B95326DAAB4AF8ED057FCF58))]
	[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource7409D52D3C75A2C91854CF4FD2A1267B46355628B95326DAAB4AF8ED057FCF58))]
	[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource7409D52D3C75A2C91854CF4FD2A1267B46355628B95326DAAB4AF8ED057FCF58))]
	[Display(ResourceType = typeof(Strings), Name = nameof(Strings.resource7409D52D3C75A2C91854CF4FD2A1267B46355628B95326DAAB4AF8ED057FCF58), ShortName = nameof(Strings.resource7409D52D3C75A2C91854CF4FD2A1267B46355628B95326DAAB4AF8ED057FCF58), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Description = nameof(Strings.resource7409D52D3C75A2C91854CF4FD2A1267B46355628B95326DAAB4AF8ED057FCF58), Prompt = nameof(Strings.resource7409D52D3C75A2C91854CF4FD2A1267B46355628B95326DAAB4AF8ED057FCF58))]
	ICollection<IPageDetail> PageDetails { get; set; }

	/// <summary>
	/// Represents the One-to-Many (*-to-1)"ReportGeneration" relationship of the "Export" entity.
	/// </summary>
	[Association("Export", null, null, IsForeignKey = true)]
	[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource160A2F21C9604CBEEEB1CE2F877B0D734E0F775F0106FF760B32EA12AB3A9D41))]
	[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource160A2F21C9604CBEEEB1CE2F877B0D734E0F775F0106FF760B32EA12AB3A9D41))]
	[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource160A2F21C9604CBEEEB1CE2F877B0D734E0F775F0106FF760B32EA12AB3A9D41))]
	[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource160A2F21C9604CBEEEB1CE2F877B0D734E0F775F0106FF760B32EA12AB3A9D41))]
	[Display(ResourceType = typeof(Strings), Name = nameof(Strings.resource160A2F21C9604CBEEEB1CE2F877B0D734E0F775F0106FF760B32EA12AB3A9D41), ShortName = nameof(Strings.resource160A2F21C9604CBEEEB1CE2F877B0D734E0F775F0106FF760B32EA12AB3A9D41), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Description = nameof(Strings.resource160A2F21C9604CBEEEB1CE2F877B0D734E0F775F0106FF760B32EA12AB3A9D41), Prompt = nameof(Strings.resource160A2F21C9604CBEEEB1CE2F877B0D734E0F775F0106FF760B32EA12AB3A9D41))]
	IReportGeneration ReportGeneration { get; set; }

}
