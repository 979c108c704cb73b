#pragma warning disable
using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class SearchWarrantPersonRoleProfile : Profile
    {
        public SearchWarrantPersonRoleProfile()
        {
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.SearchWarrantPersonRole, SearchWarrantPersonRoleViewModel>()
            .ReverseMap()
            .ForPath(vm => vm.SearchWarrantPersonLink, dto => dto.MapFrom(vm => new Link()
            {
                Relationship = "self",
                Href = string.Format(@"/SearchWarrantPersonRoles/{0}/SearchWarrantPerson", vm.Id)
            }));

        }
    }
}
#pragma warning restore
