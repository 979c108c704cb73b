namespace SolreTro.Reports.ViewModel.Mapping
{
    using System;
    using System.CodeDom.Compiler;
    using AutoMapper;

        [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class SectionItemCitableProfile : Profile
    {
        public SectionItemCitableProfile()
        {
            CreateMap<SolreTro.Reports.Dto.SectionItemCitable, SectionItemCitableViewModel>()
                .ReverseMap()
                    .ForPath(vm => vm.CitableItemLinks, dto => dto.MapFrom(vm => new DataTypes.Links { Link = new DataTypes.Link() { Relationship = "self", Href = String.Format("/SectionItemCitables/{0}/CitableItems", vm.Id) } }))
                    .ForPath(vm => vm.ReportSectionItemLinks, dto => dto.MapFrom(vm => new DataTypes.Links { Link = new DataTypes.Link() { Relationship = "self", Href = String.Format("/SectionItems/{0}/ReportSectionItems", vm.Id) } }))
            ;
                    
        }
    }
}
