namespace SolreTro.Documents.ViewModel.Mapping;

using SolreTro.DataTypes;

[System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
public class DocumentExportDocumentPageReferenceProfile : AutoMapper.Profile
{
    public DocumentExportDocumentPageReferenceProfile()
    {
        this.CreateMap<Dto.DocumentExportDocumentPageReference, DocumentExportDocumentPageReferenceViewModel>()
            .ReverseMap().ForPath(vm => vm.DocumentExportDocumentReferenceLink, dto => dto.MapFrom(vm => new Link
            {
                Relationship = "self",
                Href = string.Format("/DocumentExportDocumentPageReferences/{0}/DocumentExportDocumentReference", vm.Id)
            })).
ForPath(vm => vm.DocumentPageLink, dto => dto.MapFrom(vm => new Link
{
                Relationship = "self",
                Href = string.Format("/DocumentExportDocumentPageReferences/{0}/DocumentPage", vm.Id)
            })).
ForPath(vm => vm.ItemKeyLink, dto => dto.MapFrom(vm => new Link
{
                Relationship = "self",
                Href = string.Format("/DocumentExportDocumentPageReferences/{0}/ItemKey", vm.Id)
            }));
    }
}
