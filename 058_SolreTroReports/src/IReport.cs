namespace SolreTro.Reports;

using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.Platform;
using SolreTro.Reports.Properties;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public interface IReport: IKeyedObjectBase
{
	/// <summary>
	/// Represents the One-to-Many (*-to-1)"Author" relationship of the "Report" entity.
	/// </summary>
	IUser Author { get; set; }

	/// <summary>
	/// Represents the One-to-One (1-to-0..1)"ReportSettings" relationship of the "Report" entity.
	/// </summary>
	IReportSettings ReportSettings { get; set; }

	/// <summary>
	/// Represents the "Summary" property of the "Report" entity.
	/// </summary>
	string Summary { get; set; }

	/// <summary>
	/// Represents the "Title" property of the "Report" entity.
	/// </summary>
	string Title { get; set; }
		
	/// <summary>
	/// Represents the One-to-Many (1-to-*)"ReportAttachments" relationship of the "Report" entity.
	/// </summary>
	[Association("ReportAttachment", null, null)]
	[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceA9818829C3D64C7B52C8F6A15DA28C6AB5ADFA7D3A5EAAB03CC8A9008389E335))]
	[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceA9818829C3D64C7B52C8F6A15DA28C6AB5ADFA7D3A5EAAB03CC8A9008389E335))]
	[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceA9818829C3D64C7B52C8F6A15DA28C6AB5ADFA7D3A5EAAB03CC8A9008389E335))]
	[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resourceA9818829C3D64C7B52C8F6A15DA28C6AB5ADFA7D3A5EAAB03CC8A9008389E335))]
	[Display(ResourceType = typeof(Strings), Name = nameof(Strings.resourceA9818829C3D64C7B52C8F6A15DA28C6AB5ADFA7D3A5EAAB03CC8A9008389E335), ShortName = nameof(Strings.resourceA9818829C3D64C7B52C8F6A15DA28C6AB5ADFA7D3A5EAAB03CC8A9008389E335), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Description = nameof(Strings.resourceA9818829C3D64C7B52C8F6A15DA28C6AB5ADFA7D3A5EAAB03CC8A9008389E335), Prompt = nameof(Strings.resourceA9818829C3D64C7B52C8F6A15DA28C6AB5ADFA7D3A5EAAB03CC8A9008389E335))]
	ICollection<IReportAttachment> ReportAttachments { get; set; }
		
	/// <summary>
	/// Represents the One-to-Many (1-to-*)"ReportGenerations" relationship of the "Report" entity.
	/// </summary>
	[Association("ReportGeneration", null, null)]
	[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource160A2F21C9604CBEEEB1CE2F877B0D734E0F775F0106FF760B32EA12AB3A9D41))]
	[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource160A2F21C9604CBEEEB1CE2F877B0D734E0F775F0106FF760B32EA12AB3A9D41))]
	[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource160A2F21C9604CBEEEB1CE2F877B0D734E0F775F0106FF760B32EA12AB3A9D41))]
	[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource160A2F21C9604CBEEEB1CE2F877B0D734E0F775F0106FF760B32EA12AB3A9D41))]
	[Display(ResourceType = typeof(Strings), Name = nameof(Strings.resource160A2F21C9604CBEEEB1CE2F877B0D734E0F775F0106FF760B32EA12AB3A9D41), ShortName = nameof(Strings.resource160A2F21C9604CBEEEB1CE2F877B0D734E0F775F0106FF760B32EA12AB3A9D41), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Description = nameof(Strings.resource160A2F21C9604CBEEEB1CE2F877B0D734E0F775F0106FF760B32EA12AB3A9D41), Prompt = nameof(Strings.resource160A2F21C9604CBEEEB1CE2F877B0D734E0F775F0106FF760B32EA12AB3A9D41))]
	ICollection<IReportGeneration> ReportGenerations { get; set; }
		
	/// <summary>
	/// Represents the One-to-Many (1-to-*)"ReportSections" relationship of the "Report" entity.
	/// </summary>
	[Association("ReportSection", null, null)]
	[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource8572A6753FDEAD46A7E533819E000DCA062392ED0FD3C7D73D896A80BEB85835))]
	[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource8572A6753FDEAD46A7E533819E000DCA062392ED0FD3C7D73D896A80BEB85835))]
	[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource8572A6753FDEAD46A7E533819E000DCA062392ED0FD3C7D73D896A80BEB85835))]
	[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource8572A6753FDEAD46A7E533819E000DCA062392ED0FD3C7D73D896A80BEB85835))]
	[Display(ResourceType = typeof(Strings), Name = nameof(Strings.resource8572A6753FDEAD46A7E533819E000DCA062392ED0FD3C7D73D896A80BEB85835), ShortName = nameof(Strings.resource8572A6753FDEAD46A7E533819E000DCA062392ED0FD3C7D73D896A80BEB85835), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Description = nameof(Strings.resource8572A6753FDEAD46A7E533819E000DCA062392ED0FD3C7D73D896A80BEB85835), Prompt = nameof(Strings.resource8572A6753FDEAD46A7E533819E000DCA062392ED0FD3C7D73D896A80BEB85835))]
	ICollection<IReportSection> ReportSections { get; set; }

}
