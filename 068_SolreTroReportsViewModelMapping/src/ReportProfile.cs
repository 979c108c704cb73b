using AutoMapper;
using System.CodeDom.Compiler;
using System.Linq.Expressions;

namespace SolreTro.Reports.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ReportProfile: Profile
    {
        public ReportProfile()
        {
            CreateMap<SolreTro.Reports.Dto.Report, ReportViewModel>()
                .ReverseMap()
                .ForPath(vm => vm.AuthorLink, dto => dto.MapFrom(vm => new DataTypes.Link()
                {
                    Relationship = "self",
                    Href = string.Format("/Reports/{0}/Author", vm.Id)
                }))
                .ForPath(vm => vm.ReportAttachmentLinks, dto => dto.MapFrom(vm => new DataTypes.Links()
                {
                    Link = new DataTypes.Link()
                    {
                        Relationship = "self",
                        Href = string.Format("/Reports/{0}/ReportAttachments", vm.Id)
                    }
                }))
                .ForPath(vm => vm.ReportGenerationLinks, dto => dto.MapFrom(vm => new DataTypes.Links()
                {
                    Link = new DataTypes.Link()
                    {
                        Relationship = "self",
                        Href = string.Format("/Reports/{0}/ReportGenerations", vm.Id)
                    }
                }))
                .ForPath(vm => vm.ReportSectionLinks, dto => dto.MapFrom(vm => new DataTypes.Links()
                {
                    Link = new DataTypes.Link()
                    {
                        Relationship = "self",
                        Href = string.Format("/Reports/{0}/ReportSections", vm.Id)
                    }
                }))
                .ForPath(vm => vm.ReportSettingsLink, dto => dto.MapFrom(vm => new DataTypes.Link()
                {
                    Relationship = "self",
                    Href = string.Format("/Reports/{0}/ReportSettings", vm.Id)
                }))
            ;
        }
    }
}
