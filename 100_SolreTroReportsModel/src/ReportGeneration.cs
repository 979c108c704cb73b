using System;
using System.ComponentModel.DataAnnotations.Schema;
using SolreTro.Annotations.Attributes;
using SolreTro.Reports.Model.Properties;

namespace SolreTro.Reports.Model
{
	[In8UIClassDescription(
		ResourceType = typeof(Strings),
		ResourceName = nameof(Strings.ReportGeneration_SingularName))]
	[In8UISingularName(
		ResourceType = typeof(Strings),
		ResourceName = nameof(Strings.ReportGeneration_SingularName))]
	[In8UIPluralName(
		ResourceType = typeof(Strings),
		ResourceName = nameof(Strings.ReportGeneration_PluralName))]
	[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class ReportGeneration : SolreTro.DataTypes.Model.KeyedObjectBase, IReportGeneration
	{
		[In8UIPropertyLabel(
			ResourceType = typeof(Strings),
			ResourceName = nameof(Strings.ReportGeneration_ReportGenerationBlobUri_Prompt))]
		[In8UIColumnLabel(
			ResourceType = typeof(Strings),
			ResourceName = nameof(Strings.ReportGeneration_ReportGenerationBlobUri_Prompt))]
		[In8UIPropertyDescription(
			ResourceType = typeof(Strings),
			ResourceName = nameof(Strings.ReportGeneration_ReportGenerationBlobUri_Prompt))]
		[In8UIPropertyWatermark(
			ResourceType = typeof(Strings),
			ResourceName = nameof(Strings.ReportGeneration_ReportGenerationBlobUri_Prompt))]
		[System.ComponentModel.DataAnnotations.Display(
			ResourceType = typeof(Strings),
			Name = nameof(Strings.ReportGeneration_ReportGenerationBlobUri_Prompt),
			ShortName = nameof(Strings.ReportGeneration_ReportGenerationBlobUri_Prompt),
			Description = nameof(Strings.ReportGeneration_ReportGenerationBlobUri_Prompt),
			Prompt = nameof(Strings.ReportGeneration_ReportGenerationBlobUri_Prompt),
			GroupName = nameof(Strings.Catalogue_Preview))]
		public string PrimaryBlobUri { get; set; }
		[In8UIPropertyLabel(
			ResourceType = typeof(Strings),
			ResourceName = nameof(Strings.ReportGeneration_LinkedReportBlobUri_Prompt))]
		[In8UIColumnLabel(
			ResourceType = typeof(Strings),
			ResourceName = nameof(Strings.ReportGeneration_LinkedReportBlobUri_Prompt))]
		[In8UIPropertyDescription(
			ResourceType = typeof(Strings),
			ResourceName = nameof(Strings.ReportGeneration_LinkedReportBlobUri_Prompt))]
		[In8UIPropertyWatermark(
			ResourceType = typeof(Strings),
			ResourceName = nameof(Strings.ReportGeneration_LinkedReportBlobUri_Prompt))]
		[System.ComponentModel.DataAnnotations.Display(
			ResourceType = typeof(Strings),
			Name = nameof(Strings.ReportGeneration_LinkedReportBlobUri_Prompt),
			ShortName = nameof(Strings.ReportGeneration_LinkedReportBlobUri_Prompt),
			Description = nameof(Strings.ReportGeneration_LinkedReportBlobUri_Prompt),
			Prompt = nameof(Strings.ReportGeneration_LinkedReportBlobUri_Prompt),
			GroupName = nameof(Strings.Catalogue_Preview))]
		public string LinkedReportBlobUri { get; set; }
		[In8UIPropertyLabel(
			ResourceType = typeof(Strings),
			ResourceName = nameof(Strings.ReportGeneration_ReportType_Prompt))]
		[In8UIColumnLabel(
			ResourceType = typeof(Strings),
			ResourceName = nameof(Strings.ReportGeneration_ReportType_Prompt))]
		[In8UIPropertyDescription(
			ResourceType = typeof(Strings),
			ResourceName = nameof(Strings.ReportGeneration_ReportType_Prompt))]
		[In8UIPropertyWatermark(
			ResourceType = typeof(Strings),
			ResourceName = nameof(Strings.ReportGeneration_ReportType_Prompt))]
		[System.ComponentModel.DataAnnotations.Display(
			ResourceType = typeof(Strings),
			Name = nameof(Strings.ReportGeneration_ReportType_Prompt),
			ShortName = nameof(Strings.ReportGeneration_ReportType_Prompt),
			Description = nameof(Strings.ReportGeneration_ReportType_Prompt),
			Prompt = nameof(Strings.ReportGeneration_ReportType_Prompt),
			GroupName = nameof(Strings.Catalogue_Preview))]
		public string ReportType { get; set; }
		[In8UIPropertyLabel(
			ResourceType = typeof(Strings),
			ResourceName = nameof(Strings.ReportGeneration_CreationTime_Prompt))]
		[In8UIColumnLabel(
			ResourceType = typeof(Strings),
			ResourceName = nameof(Strings.ReportGeneration_CreationTime_Prompt))]
		[In8UIPropertyDescription(
			ResourceType = typeof(Strings),
			ResourceName = nameof(Strings.ReportGeneration_CreationTime_Prompt))]
		[In8UIPropertyWatermark(
			ResourceType = typeof(Strings),
			ResourceName = nameof(Strings.ReportGeneration_CreationTime_Prompt))]
		[System.ComponentModel.DataAnnotations.Display(
			ResourceType = typeof(Strings),
			Name = nameof(Strings.ReportGeneration_CreationTime_Prompt),
			ShortName = nameof(Strings.ReportGeneration_CreationTime_Prompt),
			Description = nameof(Strings.ReportGeneration_CreationTime_Prompt),
			Prompt = nameof(Strings.ReportGeneration_CreationTime_Prompt),
			GroupName = nameof(Strings.Catalogue_Preview))]
		public DateTimeOffset CreationTime { get; set; }
		[In8UIPropertyLabel(
			ResourceType = typeof(Strings),
			ResourceName = nameof(Strings.ReportGeneration_Report_Prompt))]
		[In8UIColumnLabel(
			ResourceType = typeof(Strings),
			ResourceName = nameof(Strings.ReportGeneration_Report_Prompt))]
		[In8UIPropertyDescription(
			ResourceType = typeof(Strings),
			ResourceName = nameof(Strings.ReportGeneration_Report_Prompt))]
		[In8UIPropertyWatermark(
			ResourceType = typeof(Strings),
			ResourceName = nameof(Strings.ReportGeneration_Report_Prompt))]
		[System.ComponentModel.DataAnnotations.Display(
			ResourceType = typeof(Strings),
			Name = nameof(Strings.ReportGeneration_Report_Prompt),
			ShortName = nameof(Strings.ReportGeneration_Report_Prompt),
			Description = nameof(Strings.ReportGeneration_Report_Prompt),
			Prompt = nameof(Strings.ReportGeneration_Report_Prompt),
			GroupName = nameof(Strings.Catalogue_Preview))]
		[Association("ReportGeneration", IsForeignKey = true)]
		public virtual SolreTro.Reports.IReport Report { get; set; }
		[In8UIPropertyLabel(
			ResourceType = typeof(Strings),
			ResourceName = nameof(Strings.ReportGeneration_Exports_Prompt))]
		[In8UIColumnLabel(
			ResourceType = typeof(Strings),
			ResourceName = nameof(Strings.ReportGeneration_Exports_Prompt))]
		[In8UIPropertyDescription(
			ResourceType = typeof(Strings),
			ResourceName = nameof(Strings.ReportGeneration_Exports_Prompt))]
		[In8UIPropertyWatermark(
			ResourceType = typeof(Strings),
			ResourceName = nameof(Strings.ReportGeneration_Exports_Prompt))]
		[System.ComponentModel.DataAnnotations.Display(
			ResourceType = typeof(Strings),
			Name = nameof(Strings.ReportGeneration_Exports_Prompt),
			ShortName = nameof(Strings.ReportGeneration_Exports_Prompt),
			Description = nameof(Strings.ReportGeneration_Exports_Prompt),
			Prompt = nameof(Strings.ReportGeneration_Exports_Prompt),
			GroupName = nameof(Strings.Catalogue_Preview))]
		[Association("Export")]
		public virtual System.Collections.Generic.ICollection<IExport> Exports { get; set; }
		[In8UIPropertyLabel(
			ResourceType = typeof(Strings),
			ResourceName = nameof(Strings.ReportGeneration_NamedParameters_Prompt))]
		[In8UIColumnLabel(
			ResourceType = typeof(Strings),
			ResourceName = nameof(Strings.ReportGeneration_NamedParameters_Prompt))]
		[In8UIPropertyDescription(
			ResourceType = typeof(Strings),
			ResourceName = nameof(Strings.ReportGeneration_NamedParameters_Prompt))]
		[In8UIPropertyWatermark(
			ResourceType = typeof(Strings),
			ResourceName = nameof(Strings.ReportGeneration_NamedParameters_Prompt))]
		[System.ComponentModel.DataAnnotations.Display(
			ResourceType = typeof(Strings),
			Name = nameof(Strings.ReportGeneration_NamedParameters_Prompt),
			ShortName = nameof(Strings.ReportGeneration_NamedParameters_Prompt),
			Description = nameof(Strings.ReportGeneration_NamedParameters_Prompt),
			Prompt = nameof(Strings.ReportGeneration_NamedParameters_Prompt),
			GroupName = nameof(Strings.Catalogue_Preview))]
		[Association("NamedParameter")]
		public virtual System.Collections.Generic.ICollection<SolreTro.DataTypes.INamedParameter> NamedParameters { get; set; }
		
		public static ReportGeneration CreateWithDefaults()
		{
			ReportGeneration result = new ReportGeneration() ;
			result.SetDefaults() ;
			return result ;
		}
		
		public override void SetDefaults()
		{
			base.SetDefaults() ;
			this.Exports = new System.Collections.ObjectModel.Collection<SolreTro.Reports.IExport>();
			this.NamedParameters = new System.Collections.ObjectModel.Collection<SolreTro.DataTypes.INamedParameter>();
		}
	}
}
