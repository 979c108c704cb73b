using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DataTypes.ViewModel.Mapping;
using SolreTro.DataTypes.Dto;
using D = SolreTro.DataTypes;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class SearchWarrantProfile : Profile
    {
        public SearchWarrantProfile()
        {
            CreateMap<SearchWarrant, SearchWarrantViewModel>()
                .ForMember(vm => vm.DateTimeEnd,
                    opt =>
                    {
                        opt.MapFrom<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>((dto, vm, destMember, context) =>
                        {
                            if (dto.DateTimeEnd != null)
                            {
                                return context.Mapper.Map<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.DateTimeEnd);
                            }
                            return null;
                        });
                    }
                )
                .ForMember(vm => vm.DateTimeStart,
                    opt =>
                    {
                        opt.MapFrom<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>((dto, vm, destMember, context) =>
                        {
                            if (dto.DateTimeStart != null)
                            {
                                return context.Mapper.Map<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.DateTimeStart);
                            }
                            return null;
                        });
                    }
                )
                .ReverseMap()
                
                .ForPath(vm => vm.AffiantOnWarrantLink,
                    dto=>
                    {
                        dto.MapFrom(vm => new D.Link { 
                            Relationship = "self", 
                            Href = string.Format("/SearchWarrants/{0}/AffiantOnWarrant", vm.Id)
                        });
                    }
                )
                .ForPath(vm => vm.EntitiesPresentLinks,
                    dto=>
                    {
                        dto.MapFrom(vm => new D.Links { 
                            Link = new D.Link { Relationship = "self", 
                                Href = string.Format("/SearchWarrants/{0}/EntitiesPresents", vm.Id)}
                        });
                    }
                )
                .ForPath(vm => vm.GpsTrackerLink,
                    dto=>
                    {
                        dto.MapFrom(vm => new D.Link { 
                            Relationship = "self", 
                            Href = string.Format("/SearchWarrants/{0}/GpsTracker", vm.Id)
                        });
                    }
                )
                .ForPath(vm => vm.InvestigationNumberLink,
                    dto=>
                    {
                        dto.MapFrom(vm => new D.Link { 
                            Relationship = "self", 
                            Href = string.Format("/SearchWarrants/{0}/InvestigationNumber", vm.Id)
                        });
                    }
                )
                .ForPath(vm => vm.InvestigationProjectLink,
                    dto=>
                    {
                        dto.MapFrom(vm => new D.Link { 
                            Relationship = "self", 
                            Href = string.Format("/SearchWarrants/{0}/InvestigationProject", vm.Id)
                        });
                    }
                )
                .ForPath(vm => vm.SearchLocationLinks,
                    dto=>
                    {
                        dto.MapFrom(vm => new D.Links { 
                            Link = new D.Link { Relationship = "self", 
                                Href = string.Format("/SearchWarrants/{0}/SearchLocations", vm.Id)}
                        });
                    }
                )
                .ForPath(vm => vm.SearchWarrantAreaLinks,
                    dto=>
                    {
                        dto.MapFrom(vm => new D.Links { 
                            Link = new D.Link { Relationship = "self", 
                                Href = string.Format("/SearchWarrants/{0}/SearchWarrantAreas", vm.Id)}
                        });
                    }
                )
                .ForPath(vm => vm.SearchWarrantBoxLinks,
                    dto=>
                    {
                        dto.MapFrom(vm => new D.Links { 
                            Link = new D.Link { Relationship = "self", 
                                Href = string.Format("/SearchWarrants/{0}/SearchWarrantBoxes", vm.Id)}
                        });
                    }
                )
                .ForPath(vm => vm.SearchWarrantFileLink,
                    dto=>
                    {
                        dto.MapFrom(vm => new D.Link { 
                            Relationship = "self", 
                            Href = string.Format("/SearchWarrants/{0}/SearchWarrantFile", vm.Id)
                        });
                    }
                )
                .ForPath(vm => vm.SearchWarrantPersonLinks,
                    dto=>
                    {
                        dto.MapFrom(vm => new D.Links { 
                            Link = new D.Link { Relationship = "self", 
                                Href = string.Format("/SearchWarrants/{0}/SearchWarrantPersons", vm.Id)}
                        });
                    }
                )
                .ForPath(vm => vm.SearchWarrantPlanLink,
                    dto=>
                    {
                        dto.MapFrom(vm => new D.Link { 
                            Relationship = "self", 
                            Href = string.Format("/SearchWarrants/{0}/SearchWarrantPlan", vm.Id)
                        });
                    }
                )
                .ForPath(vm => vm.SearchWarrantPropertySeizedGroupLinks,
                    dto=>
                    {
                        dto.MapFrom(vm => new D.Links { 
                            Link = new D.Link {
                                Relationship = "self", 
                                Href = string.Format("/SearchWarrants/{0}/SearchWarrantPropertySeizedGroups", vm.Id)
                                }
                            }
                        );
                    }
                )
                .ForPath(vm => vm.ViolationLinks,
                    dto=>
                    {
                        dto.MapFrom(vm => new D.Links { 
                            Link = new D.Link { Relationship = "self", 
                                Href = string.Format("/SearchWarrants/{0}/Violations", vm.Id)}
                        });
                    }
                )
                ;
        }
    }
}
