namespace SolreTro.Documents.ViewModel.Mapping
{
    using AutoMapper;
    using System.CodeDom.Compiler;

    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DocumentExportOutputTypeProfile : Profile
    {
        public DocumentExportOutputTypeProfile()
            : base()
        {
            CreateMap<SolreTro.Documents.Dto.DocumentExportOutputType, SolreTro.Documents.ViewModel.DocumentExportOutputTypeViewModel>()
                .ReverseMap()
                .ForPath(vm => vm.DocumentExportHeaderLinks,
                    dto => dto.MapFrom(vm => new SolreTro.DataTypes.Links { Link = new SolreTro.DataTypes.Link
                    { Relationship = "self", Href = string.Format("/DocumentExportOutputTypes/{0}/DocumentExportHeaders", vm.Id) } }));
        }
    }
}
