using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class TrialStatementTypeProfile : Profile
    {
        public TrialStatementTypeProfile()
        {
            CreateMap<TrialStatementType, TrialStatementTypeViewModel>()
                .ReverseMap()
                .ForPath(vm => vm.TrialStatementLinks, dto => dto.MapFrom(vm => new DataTypes.Links()
                {
                    Link = new DataTypes.Link()
                    {
                        Relationship = "self",
                        Href = string.Format("/TrialStatementTypes/{0}/TrialStatements", vm.Id)
                    }
                }));
        }
    }
}
