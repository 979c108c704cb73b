using System.Linq.Expressions;
using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Entities.ViewModel;
using SolreTro.Financials.ViewModel;
using SolreTro.Documents.ViewModel;

namespace  SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class EntityEvidenceProfile : Profile
    {
        public EntityEvidenceProfile()
        {
            CreateMap<EntityEvidence, EntityEvidenceViewModel>().ReverseMap();
        }
    }
}
