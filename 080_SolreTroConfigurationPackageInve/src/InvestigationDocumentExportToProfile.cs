using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping;

[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class InvestigationDocumentExportToProfile : Profile
{
    public InvestigationDocumentExportToProfile()
    {
        CreateMap<Dto.InvestigationDocumentExportTo, InvestigationDocumentExportToViewModel>()
            .ReverseMap()
            .ForPath(vm => vm.SharedToPersonLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = string.Format("/InvestigationDocumentExportTos/{0}/SharedToPersons", vm.Id) } }));
    }
}
