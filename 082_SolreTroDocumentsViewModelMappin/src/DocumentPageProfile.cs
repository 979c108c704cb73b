using AutoMapper;
using SolreTro.Documents.Dto;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;


namespace SolreTro.Documents.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DocumentPageProfile : Profile
    {
        public DocumentPageProfile() 
        {
            CreateMap<DocumentPage, DocumentPageViewModel>()
                     .ReverseMap()
.ForPath(vm => vm.ChildDigitalFileLinks, dto => dto.MapFrom(vm => new Links
{
Link = new Link
{
Relationship = "self",
Href = string.Format("/In8Files/{0}/ChildDigitalFiles", vm.Id)
}
}))
.ForPath(vm => vm.DocumentAudioVideoSegmentLinks, dto => dto.MapFrom(vm => new Links
{
Link = new Link
{
Relationship = "self",
Href = string.Format("/DocumentPages/{0}/DocumentAudioVideoSegments", vm.Id)
}
}))
.ForPath(vm => vm.DocumentExportDocumentPageReferenceLinks, dto => dto.MapFrom(vm => new Links
{
Link = new Link
{
Relationship = "self",
Href = string.Format("/DocumentPages/{0}/DocumentExportDocumentPageReferences", vm.Id)
}
}))
.ForPath(vm => vm.DocumentLink, dto => dto.MapFrom(vm => new Link
{
Relationship = "self",
Href = string.Format("/DocumentPages/{0}/Document", vm.Id)
}))
.ForPath(vm => vm.DocumentPageAnnotationLinks, dto => dto.MapFrom(vm => new Links
{
Link = new Link
{
Relationship = "self",
Href = string.Format("/DocumentPages/{0}/DocumentPageAnnotations", vm.Id)
}
}))
.ForPath(vm => vm.DocumentPageFragmentLinks, dto => dto.MapFrom(vm => new Links
{
Link = new Link
{
Relationship = "self",
Href = string.Format("/DocumentPages/{0}/DocumentPageFragments", vm.Id)
}
}))
.ForPath(vm => vm.ItemKeyLink, dto => dto.MapFrom(vm => new Link
{
Relationship = "self",
Href = string.Format("/DocumentPages/{0}/ItemKey", vm.Id)
}))
.ForPath(vm => vm.ParentDigitalFileLink, dto => dto.MapFrom(vm => new Link
{
Relationship = "self",
Href = string.Format("/In8Files/{0}/ParentDigitalFile", vm.Id)
}))
.ForPath(vm => vm.ViewableFileTypeLink, dto => dto.MapFrom(vm => new Link
{
Relationship = "self",
Href = string.Format("/DocumentPages/{0}/ViewableFileType", vm.Id)
}));
        }
    }
}
