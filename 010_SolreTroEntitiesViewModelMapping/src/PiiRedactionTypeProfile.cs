using AutoMapper;
using SolreTro.Entities.Dto;
using System.CodeDom.Compiler;

namespace SolreTro.Entities.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class PiiRedactionTypeProfile : Profile
    {
        public PiiRedactionTypeProfile()
        {
            this.CreateMap<PiiRedactionType, PiiRedactionTypeViewModel>()
                .ReverseMap();
        }
    }
}
