#nullable enable
#pragma warning disable 0105

namespace SolreTro.Documents.ViewModel.Mapping {
    using AutoMapper;

    /// <summary>
    /// Profile for AutoMapping data types for the SolreTro.Documents.Dto.DocumentPageAnnotationShapeBase
    /// domain object.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class DocumentPageAnnotationShapeBaseProfile : Profile {
        /// <summary>
        /// Constructor for the DocumentPageAnnotationShapeBaseProfile that is used
        /// to automatically create a mapping profile for the relevant
        /// equivalency between domain, view model, et. al. types.
        /// </summary>
        public DocumentPageAnnotationShapeBaseProfile() {
            CreateMap<Documents.Dto.DocumentPageAnnotationShapeBase, DocumentPageAnnotationShapeBaseViewModel>()
            .ReverseMap()
            .ForPath(vm => vm.DashCapLink, dto => dto.MapFrom(vm => new DataTypes.Link {
                Relationship = "self",
                Href = string.Format("/DocumentPageAnnotationShapeBases/{0}/DashCap", vm.Id),}))
            .ForPath(vm => vm.DashStyleLink, dto => dto.MapFrom(vm => new DataTypes.Link {
                Relationship = "self",
                Href = string.Format("/DocumentPageAnnotationShapeBases/{0}/DashStyle", vm.Id),}))
            .ForPath(vm => vm.DocumentPageFragmentLink, dto => dto.MapFrom(vm => new DataTypes.Link {
                Relationship = "self",
                Href = string.Format("/DocumentPageAnnotationBases/{0}/DocumentPageFragment", vm.Id),}))
            .ForPath(vm => vm.DocumentPageLink, dto => dto.MapFrom(vm => new DataTypes.Link {
                Relationship = "self",
                Href = string.Format("/DocumentPageAnnotationBases/{0}/DocumentPage", vm.Id),}));
        }
    }
}
#nullable restore
