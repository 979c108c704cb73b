using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DataTypes.ViewModel.Mapping;
using SolreTro.Documents.ViewModel.Mapping;
using SolreTro.Entities.ViewModel.Mapping;
using SolreTro.Financials.ViewModel.Mapping;
using SolreTro.Forms.ViewModel.Mapping;
using SolreTro.Locations.ViewModel.Mapping;
using SolreTro.Platform.ViewModel.Mapping;
using SolreTro.Project.ViewModel.Mapping;
using SolreTro.Reports.ViewModel.Mapping;
using SolreTro.UserActivity.ViewModel.Mapping;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class CourtActivityParticipantRoleProfile : Profile
    {
        public CourtActivityParticipantRoleProfile()
        {
            CreateMap<CourtActivityParticipantRole, CourtActivityParticipantRoleViewModel>()
                .ReverseMap()
                .ForPath(vm => vm.CourtActivityParticipantLinks, dto => dto.MapFrom(vm => new Links
                {
                    Link = new Link
                    {
                        Relationship = "self",
                        Href = string.Format("/CourtActivityParticipantRoles/{0}/CourtActivityParticipants", (object?)vm.Id)
                    }
                }));
        }
    }
}
