    using AutoMapper;
    using SolreTro.Documents.Dto;
    using SolreTro.DataTypes;

namespace SolreTro.Documents.ViewModel.Mapping {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class DocumentExportProfile : Profile {
        public DocumentExportProfile() {
            this.CreateMap<global::SolreTro.Documents.Dto.DocumentExport, global::SolreTro.Documents.ViewModel.DocumentExportViewModel>().ReverseMap()
.ForPath<global::SolreTro.DataTypes.Links>(vm => vm.DocumentExportToLinks,
 dto => {
    dto.MapFrom((vm) => new SolreTro.DataTypes.Links(){
Link =new global::SolreTro.DataTypes.Link(){
Relationship = "self",
Href = string.Format("/DocumentExports/{0}/DocumentExportTos", vm.Id)
},
});
})
.ForPath<global::SolreTro.DataTypes.Link>(vm => vm.DocumentManagerLink,
 dto => {
    dto.MapFrom((vm) => new global::SolreTro.DataTypes.Link(){
Relationship = "self",
Href = string.Format("/DocumentExports/{0}/DocumentManager", vm.Id)
});
})
.ForPath<global::SolreTro.DataTypes.Link>(vm => vm.DocumentManagerLink,
 dto => {
    dto.MapFrom((vm) => new global::SolreTro.DataTypes.Link(){
Relationship = "self",
Href = string.Format("/DocumentExports/{0}/DocumentManager", vm.Id)
});
});
        }
    }
}
