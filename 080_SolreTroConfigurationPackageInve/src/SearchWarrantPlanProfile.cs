using AutoMapper;
using System.CodeDom.Compiler;

using Dtos = SolreTro.ConfigurationPackage.Investigation.Dto;

using DataTypes = SolreTro.DataTypes;
using ViewModels = SolreTro.ConfigurationPackage.Investigation.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class SearchWarrantPlanProfile : Profile
    {
        public SearchWarrantPlanProfile()
        {
            CreateMap<Dtos.SearchWarrantPlan, SearchWarrantPlanViewModel>()
                .ForMember(vm => vm.ExecutionTime, opt =>
                {
                    opt.MapFrom((dto, vm, destMember, context) =>
                    {
                        if (dto.ExecutionTime != null)
                        {
                            return
                                context
                                    .Mapper
                                        .Map<DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.ExecutionTime);
                        }

                        return null;
                    });
                })
                .ForMember(vm => vm.StagingTime, opt =>
                {
                    opt.MapFrom((dto, vm, destMember, context) =>
                    {
                        if (dto.StagingTime != null)
                        {
                            return
                                context
                                    .Mapper
                                        .Map<DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.StagingTime);
                        }

                        return null;
                    });
                })

                .ReverseMap()
                    .ForPath(dto => dto.EntitiesPossiblePresentLinks, dto =>
                    {
                        dto
                            .MapFrom(vm =>
                                new DataTypes.Links
                                {
                                    Link = new DataTypes.Link
                                    {
                                        Relationship = "self",
                                        Href = string.Format("/SearchWarrantPlans/{0}/EntitiesPossiblePresents", vm.Id)
                                    }
                                });
                    })

                    .ForPath(dto => dto.NearestMedicalFacilityAddressLink, dto =>
                    {
                        dto
                            .MapFrom(vm =>
                                new DataTypes.Link
                                {
                                    Relationship = "self",
                                    Href = string.Format("/SearchWarrantPlans/{0}/NearestMedicalFacilityAddress", vm.Id)
                                });
                    })

                    .ForPath(dto => dto.NearestMedicalFacilityLink, dto =>
                    {
                        dto
                            .MapFrom(vm =>
                                new DataTypes.Link
                                {
                                    Relationship = "self",
                                    Href = string.Format("/SearchWarrantPlans/{0}/NearestMedicalFacility", vm.Id)
                                });
                    })

                    .ForPath(dto => dto.SearchWarrantLink, dto =>
                    {
                        dto
                            .MapFrom(vm =>
                                new DataTypes.Link
                                {
                                    Relationship = "self",
                                    Href = string.Format("/SearchWarrantPlans/{0}/SearchWarrant", vm.Id)
                                });
                    })

                    .ForPath(dto => dto.SearchWarrantPersonLinks, dto =>
                    {
                        dto
                            .MapFrom(vm =>
                                new DataTypes.Links
                                {
                                    Link = new DataTypes.Link
                                    {
                                        Relationship = "self",
                                        Href = string.Format("/SearchWarrantPlans/{0}/SearchWarrantPersons", vm.Id)
                                    }
                                });
                    })

                    .ForPath(dto => dto.StagingLocationLink, dto =>
                    {
                        dto
                            .MapFrom(vm =>
                                new DataTypes.Link
                                {
                                    Relationship = "self",
                                    Href = string.Format("/SearchWarrantPlans/{0}/StagingLocation", vm.Id)
                                });
                    })
                    ;
        }
    }
}
