namespace SolreTro.Reports;

using SolreTro.Annotations.Attributes;
using SolreTro.DataTypes;
using SolreTro.Reports.Properties;
using System.CodeDom.Compiler;
using System.ComponentModel.DataAnnotations;
using AssociationAttribute = SolreTro.Annotations.Attributes.AssociationAttribute;

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public interface IExportBlob: IKeyedObjectBase
{
	/// <summary>
	/// Represents the "RelativeFolderPath" property of the "ExportBlob" entity.
	/// </summary>
	string RelativeFolderPath { get; set; }

	/// <summary>
	/// Represents the "FileName" property of the "ExportBlob" entity.
	/// </summary>
	string FileName { get; set; }

	/// <summary>
	/// Represents the "FileExtension" property of the "ExportBlob" entity.
	/// </summary>
	string FileExtension { get; set; }

	/// <summary>
	/// Represents the "BlobUri" property of the "ExportBlob" entity.
	/// </summary>
	string BlobUri { get; set; }

	/// <summary>
	/// Represents the One-to-One (0..1-to-1)"Export" relationship of the "ExportBlob" entity.
	/// </summary>
	[Association("ExportBlob", null, null, IsForeignKey = true)]
	[In8UIPropertyLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989))]
	[In8UIColumnLabel(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989))]
	[In8UIPropertyDescription(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989))]
	[In8UIPropertyWatermark(ResourceType = typeof(Strings), ResourceName = nameof(Strings.resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989))]
	[Display(ResourceType = typeof(Strings), Name = nameof(Strings.resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989), ShortName = nameof(Strings.resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989), GroupName = nameof(Strings.resourceF97E9DA0E3B879F0A9DF979AE260A5F7E1371EDB127C1862D4F861981166CDC1), Description = nameof(Strings.resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989), Prompt = nameof(Strings.resource0467FC97757B4C72FD0FD197B4B51593CC0E90598BE11412329CFD6CE77D6989))]
	IExport Export { get; set; }
}
