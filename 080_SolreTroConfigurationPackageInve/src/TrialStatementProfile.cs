using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class TrialStatementProfile : Profile
    {
        public TrialStatementProfile()
        {
            CreateMap<TrialStatement, TrialStatementViewModel>()
                .ReverseMap()
                .ForPath(vm => vm.CourtActivityParticipantLink, dto => dto.MapFrom(vm => new DataTypes.Link()
                {
                    Relationship = "self",
                    Href = string.Format("/TrialStatements/{0}/CourtActivityParticipant", vm.Id)
                }))
                .ForPath(vm => vm.FactLinks, dto => dto.MapFrom(vm => new DataTypes.Links()
                {
                    Link = new DataTypes.Link()
                    {
                        Relationship = "self",
                        Href = string.Format("/TrialStatements/{0}/Facts", vm.Id)
                    }
                }))
                .ForPath(vm => vm.TrialLink, dto => dto.MapFrom(vm => new DataTypes.Link()
                {
                    Relationship = "self",
                    Href = string.Format("/TrialStatements/{0}/Trial", vm.Id)
                }))
                .ForPath(vm => vm.TrialStatementTypeLink, dto => dto.MapFrom(vm => new DataTypes.Link()
                {
                    Relationship = "self",
                    Href = string.Format("/TrialStatements/{0}/TrialStatementType", vm.Id)
                }));
        }
    }
}
