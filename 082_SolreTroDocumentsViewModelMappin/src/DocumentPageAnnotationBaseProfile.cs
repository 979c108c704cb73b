    using AutoMapper;
    using SolreTro.Documents.Dto;
    using SolreTro.DataTypes;

namespace SolreTro.Documents.ViewModel.Mapping {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class DocumentPageAnnotationBaseProfile : Profile {
        public DocumentPageAnnotationBaseProfile() {
            this.CreateMap<global::SolreTro.Documents.Dto.DocumentPageAnnotationBase, global::SolreTro.Documents.ViewModel.DocumentPageAnnotationBaseViewModel>().ReverseMap()
.ForPath<global::SolreTro.DataTypes.Link>(vm => vm.DocumentPageFragmentLink,
 dto => {
    dto.MapFrom((vm) => new global::SolreTro.DataTypes.Link(){
Relationship = "self",
Href = string.Format("/DocumentPageAnnotationBases/{0}/DocumentPageFragment", vm.Id)
});
})
.ForPath<global::SolreTro.DataTypes.Link>(vm => vm.DocumentPageLink,
 dto => {
    dto.MapFrom((vm) => new global::SolreTro.DataTypes.Link(){
Relationship = "self",
Href = string.Format("/DocumentPageAnnotationBases/{0}/DocumentPage", vm.Id)
});
});
        }
    }
}
