namespace SolreTro.Documents.ViewModel.Mapping;

using SolreTro.DataTypes;

[System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
public class DocumentExportDocumentReferenceProfile : AutoMapper.Profile
{
    public DocumentExportDocumentReferenceProfile()
    {
        this.CreateMap<Dto.DocumentExportDocumentReference, DocumentExportDocumentReferenceViewModel>()
            .ReverseMap().ForPath(vm => vm.DocumentBaseLink, dto => dto.MapFrom(vm => new Link
            {
                Relationship = "self",
                Href = string.Format("/DocumentExportDocumentReferences/{0}/DocumentBase", vm.Id)
            })).
ForPath(vm => vm.DocumentExportDocumentPageReferenceLinks, dto => dto.MapFrom(vm => new Links
{
                Link = new Link
                {
                    Relationship = "self",
                    Href = string.Format("/DocumentExportDocumentReferences/{0}/DocumentExportDocumentPageReferences", vm.Id)
                }
            })).
ForPath(vm => vm.DocumentExportHeaderLink, dto => dto.MapFrom(vm => new Link
{
                Relationship = "self",
                Href = string.Format("/DocumentExportDocumentReferences/{0}/DocumentExportHeader", vm.Id)
            }));
    }
}
