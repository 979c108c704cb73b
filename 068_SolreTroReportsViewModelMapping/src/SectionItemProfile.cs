namespace SolreTro.Reports.ViewModel.Mapping
{
    using System;
    using System.CodeDom.Compiler;
    using AutoMapper;

        [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class SectionItemProfile : Profile
    {
        public SectionItemProfile()
        {
            CreateMap<SolreTro.Reports.Dto.SectionItem, SectionItemViewModel>()
                .ReverseMap()
                    .ForPath(vm => vm.ReportSectionItemLinks, dto => dto.MapFrom(vm => new DataTypes.Links { Link = new DataTypes.Link() { Relationship = "self", Href = String.Format("/SectionItems/{0}/ReportSectionItems", vm.Id) } }))
            ;
                    
        }
    }
}
