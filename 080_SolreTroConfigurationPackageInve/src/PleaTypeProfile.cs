using System.CodeDom.Compiler;
using System.Linq.Expressions;
using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Documents.ViewModel;
using SolreTro.Entities.ViewModel;
using SolreTro.Financials.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class PleaTypeProfile : Profile
    {
        public PleaTypeProfile() 
        {
            CreateMap<PleaType, PleaTypeViewModel>()
            .ReverseMap();
        }
    }
}
