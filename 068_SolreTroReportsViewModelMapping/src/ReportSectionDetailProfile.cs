using AutoMapper;
using System.CodeDom.Compiler;
using System.Linq.Expressions;

namespace SolreTro.Reports.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ReportSectionDetailProfile: Profile
    {
        public ReportSectionDetailProfile()
        {
            CreateMap<SolreTro.Reports.Dto.ReportSectionDetail, ReportSectionDetailViewModel>()
                .ReverseMap()
                .ForPath(vm => vm.ReportSectionItemLink, dto => dto.MapFrom(vm => new DataTypes.Link()
                {
                    Relationship = "self",
                    Href = string.Format("/ReportSectionDetails/{0}/ReportSectionItem", vm.Id)
                }))
                .ForPath(vm => vm.ReportSectionParentLink, dto => dto.MapFrom(vm => new DataTypes.Link()
                {
                    Relationship = "self",
                    Href = string.Format("/ReportSectionDetails/{0}/ReportSectionParent", vm.Id)
                }))
            ;
        }
    }
}
