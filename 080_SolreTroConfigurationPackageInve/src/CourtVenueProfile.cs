using AutoMapper;
using SolreTro.DataTypes;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class CourtVenueProfile : Profile
    {
        public CourtVenueProfile()
        {
            CreateMap<Dto.CourtVenue, CourtVenueViewModel>()
                .ReverseMap()
                .ForPath(vm => vm.ChargedEntityLinks,
                    dto => dto.MapFrom(vm => new Links
                    {
                        Link = new Link
                        {
                            Relationship = "self",
                            Href = string.Format("/CourtVenues/{0}/ChargedEntities", vm.Id)
                        }
                    }))
                .ForPath(vm => vm.CourtActivityLinks,
                    dto => dto.MapFrom(vm => new Links
                    {
                        Link = new Link
                        {
                            Relationship = "self",
                            Href = string.Format("/CourtVenues/{0}/CourtActivities", vm.Id)
                        }
                    }))
                .ForPath(vm => vm.InvestigationSummaryReportSubjectLinks,
                    dto => dto.MapFrom(vm => new Links
                    {
                        Link = new Link
                        {
                            Relationship = "self",
                            Href = string.Format("/CourtVenues/{0}/InvestigationSummaryReportSubjects", vm.Id)
                        }
                    }));
        }
    }
}
