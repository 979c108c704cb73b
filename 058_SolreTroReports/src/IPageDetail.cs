namespace SolreTro.Reports;

using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.Reports.Properties;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public interface IPageDetail: IKeyedObjectBase
{
	/// <summary>
	/// Represents the "Number" property of the "PageDetail" entity.
	/// </summary>
	int Number { get; set; }

	/// <summary>
	/// Represents the "KeyDescription" property of the "PageDetail" entity.
	/// </summary>
	string KeyDescription { get; set; }

	/// <summary>
	/// Represents the "GlobalPageNumber" property of the "PageDetail" entity.
	/// </summary>
	int GlobalPageNumber { get; set; }

	/// <summary>
	/// Represents the One-to-Many (*-to-1)"Export" relationship of the "PageDetail" entity.
	/// </summary>
	[Association("PageDetail", null, null, IsForeignKey = true)]
	[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989))]
	[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989))]
	[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989))]
	[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989))]
	[Display(ResourceType = typeof(Strings), Name = nameof(Strings.resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989), ShortName = nameof(Strings.resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Description = nameof(Strings.resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989), Prompt = nameof(Strings.resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989))]
	IExport Export { get; set; }
}
