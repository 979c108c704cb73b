namespace SolreTro.Documents.ViewModel.Mapping
{
    using AutoMapper;
    using System.CodeDom.Compiler;

    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DocumentExportMethodProfile : Profile
    {
        public DocumentExportMethodProfile()
            : base()
        {
            CreateMap<SolreTro.Documents.Dto.DocumentExportMethod, SolreTro.Documents.ViewModel.DocumentExportMethodViewModel>()
                .ReverseMap()
                .ForPath(vm => vm.DocumentExportHeaderLinks,
                    dto => dto.MapFrom(vm => new SolreTro.DataTypes.Links { Link = new SolreTro.DataTypes.Link
                    { Relationship = "self", Href = string.Format("/DocumentExportMethods/{0}/DocumentExportHeaders", vm.Id) } }));
        }
    }
}
