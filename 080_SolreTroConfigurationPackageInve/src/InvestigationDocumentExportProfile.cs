using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping;

[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class InvestigationDocumentExportProfile : Profile
{
    public InvestigationDocumentExportProfile()
    {
        CreateMap<Dto.InvestigationDocumentExport, InvestigationDocumentExportViewModel>()
            .ReverseMap()
            .ForPath(vm => vm.DocumentExportReasonLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/InvestigationDocumentExports/{0}/DocumentExportReason", vm.Id) }))
            .ForPath(vm => vm.DocumentManagerLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/InvestigationDocumentExports/{0}/DocumentManager", vm.Id) }))
            .ForPath(vm => vm.InvestigationProjectLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = string.Format("/InvestigationDocumentExports/{0}/InvestigationProject", vm.Id) }));
    }
}
