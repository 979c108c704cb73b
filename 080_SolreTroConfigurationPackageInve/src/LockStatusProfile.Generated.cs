using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.Dto;
using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.DataTypes;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    /// <summary>
    ///A class containing AutoMapper mappings for converting between LockStatus and LockStatusViewModel
    ///</summary>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class LockStatusProfile : Profile 
    {
        public LockStatusProfile()
        {
            CreateMap<LockStatus,LockStatusViewModel>()
            .ReverseMap()
            .ForPath(vm => vm.AccountLinks, dto => dto.MapFrom(vm => new Links(){ Link = new Link{ Relationship = "self", Href = string.Format("/LockStatuses/{0}/Accounts", vm.Id)}}))
            .ForPath(vm => vm.BankStatementLinks, dto => dto.MapFrom(vm => new Links(){ Link = new Link{ Relationship = "self", Href = string.Format("/LockStatuses/{0}/BankStatements", vm.Id)}}));
        }
    }
}
