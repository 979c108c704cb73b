namespace SolreTro.Documents.ViewModel.Mapping;

[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class DocumentBaseProfile : global::AutoMapper.Profile
{
    
    public DocumentBaseProfile()
    {
        this.CreateMap<global::SolreTro.Documents.Dto.DocumentBase, global::SolreTro.Documents.ViewModel.DocumentBaseViewModel>().ReverseMap().ForPath<global::SolreTro.DataTypes.Links>(vm => vm.ChildDigitalFileLinks, dto => dto.MapFrom(vm => new global::SolreTro.DataTypes.Links() { Link = new global::SolreTro.DataTypes.Link() { Relationship = "self", Href = string.Format("/In8Files/{0}/ChildDigitalFiles", vm.Id) } })).ForPath<global::SolreTro.DataTypes.Links>(vm => vm.DocumentExportDocumentReferenceLinks, dto => dto.MapFrom(vm => new global::SolreTro.DataTypes.Links() { Link = new global::SolreTro.DataTypes.Link() { Relationship = "self", Href = string.Format("/DocumentBases/{0}/DocumentExportDocumentReferences", vm.Id) } })).ForPath<global::SolreTro.DataTypes.Link>(vm => vm.DocumentSourceTypeLink, dto => dto.MapFrom(vm => new global::SolreTro.DataTypes.Link() { Relationship = "self", Href = string.Format("/DocumentBases/{0}/DocumentSourceType", vm.Id) })).ForPath<global::SolreTro.DataTypes.Links>(vm => vm.PageLinks, dto => dto.MapFrom(vm => new global::SolreTro.DataTypes.Links() { Link = new global::SolreTro.DataTypes.Link() { Relationship = "self", Href = string.Format("/DocumentBases/{0}/Pages", vm.Id) } })).ForPath<global::SolreTro.DataTypes.Link>(vm => vm.ParentDigitalFileLink, dto => dto.MapFrom(vm => new global::SolreTro.DataTypes.Link() { Relationship = "self", Href = string.Format("/In8Files/{0}/ParentDigitalFile", vm.Id) })).ForPath<global::SolreTro.DataTypes.Link>(vm => vm.ViewableFileTypeLink, dto => dto.MapFrom(vm => new global::SolreTro.DataTypes.Link() { Relationship = "self", Href = string.Format("/DocumentBases/{0}/ViewableFileType", vm.Id) })).ForPath<global::SolreTro.DataTypes.Link>(vm => vm.ViewableFileTypeLink, dto => dto.MapFrom(vm => new global::SolreTro.DataTypes.Link() { Relationship = "self", Href = string.Format("/In8Files/{0}/ViewableFileType", vm.Id) }));
    }
}
