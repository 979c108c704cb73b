using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.Reports.ViewModel;

#pragma warning disable CS1591

namespace SolreTro.Reports.ViewModel.Mapping {
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class InterfaceMappingsProfile : Profile {
        public InterfaceMappingsProfile() {
            CreateMap<global::SolreTro.Reports.Dto.Export, global::SolreTro.Reports.IExport>().As<ExportViewModel>();
            CreateMap<global::SolreTro.Reports.Dto.ExportBlob, global::SolreTro.Reports.IExportBlob>().As<ExportBlobViewModel>();
            CreateMap<global::SolreTro.Reports.Dto.PageDetail, global::SolreTro.Reports.IPageDetail>().As<PageDetailViewModel>();
            CreateMap<global::SolreTro.Reports.Dto.Report, global::SolreTro.Reports.IReport>().As<ReportViewModel>();
            CreateMap<global::SolreTro.Reports.Dto.ReportAttachment, global::SolreTro.Reports.IReportAttachment>().As<ReportAttachmentViewModel>();
            CreateMap<global::SolreTro.Reports.Dto.ReportGeneration, global::SolreTro.Reports.IReportGeneration>().As<ReportGenerationViewModel>();
            CreateMap<global::SolreTro.Reports.Dto.ReportSection, global::SolreTro.Reports.IReportSection>().As<ReportSectionViewModel>();
            CreateMap<global::SolreTro.Reports.Dto.ReportSectionDetail, global::SolreTro.Reports.IReportSectionDetail>().As<ReportSectionDetailViewModel>();
            CreateMap<global::SolreTro.Reports.Dto.ReportSectionItem, global::SolreTro.Reports.IReportSectionItem>().As<ReportSectionItemViewModel>();
            CreateMap<global::SolreTro.Reports.Dto.ReportSettings, global::SolreTro.Reports.IReportSettings>().As<ReportSettingsViewModel>();
            CreateMap<global::SolreTro.Reports.Dto.SectionItem, global::SolreTro.Reports.ISectionItem>().As<SectionItemViewModel>();
            CreateMap<global::SolreTro.Reports.Dto.SectionItemCitable, global::SolreTro.Reports.ISectionItemCitable>().As<SectionItemCitableViewModel>();
        }
    }

}
