    using AutoMapper;
    using SolreTro.Documents.Dto;
    using SolreTro.DataTypes;

namespace SolreTro.Documents.ViewModel.Mapping {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class DocumentExportToProfile : Profile {
        public DocumentExportToProfile() {
            this.CreateMap<global::SolreTro.Documents.Dto.DocumentExportTo, global::SolreTro.Documents.ViewModel.DocumentExportToViewModel>().ReverseMap()
.ForPath<global::SolreTro.DataTypes.Link>(vm => vm.DocumentExportHeaderLink,
 dto => {
    dto.MapFrom((vm) => new global::SolreTro.DataTypes.Link(){
Relationship = "self",
Href = string.Format("/DocumentExportTos/{0}/DocumentExportHeader", vm.Id)
});
})
.ForPath<global::SolreTro.DataTypes.Links>(vm => vm.DocumentExportHeaderLinks,
 dto => {
    dto.MapFrom((vm) => new SolreTro.DataTypes.Links(){
Link =new global::SolreTro.DataTypes.Link(){
Relationship = "self",
Href = string.Format("/DocumentExportTos/{0}/DocumentExportHeaders", vm.Id)
},
});
})
.ForPath<global::SolreTro.DataTypes.Link>(vm => vm.DocumentExportLink,
 dto => {
    dto.MapFrom((vm) => new global::SolreTro.DataTypes.Link(){
Relationship = "self",
Href = string.Format("/DocumentExportTos/{0}/DocumentExport", vm.Id)
});
});
        }
    }
}
