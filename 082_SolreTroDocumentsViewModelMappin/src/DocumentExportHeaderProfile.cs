namespace SolreTro.Documents.ViewModel.Mapping
{
    using AutoMapper;
    using System.CodeDom.Compiler;

    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DocumentExportHeaderProfile : Profile
    {
        public DocumentExportHeaderProfile()
            : base()
        {
            CreateMap<SolreTro.Documents.Dto.DocumentExportHeader, SolreTro.Documents.ViewModel.DocumentExportHeaderViewModel>()
                .ForMember(vm => vm.ExportDate, opt => opt.MapFrom((dto, vm, destMember, context) => dto.ExportDate is not null ? context.Mapper.Map<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.ExportDate) : (SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset)null))
                .ReverseMap()
                .ForPath(vm => vm.DocumentExportDocumentReferenceLinks,
                    dto => dto.MapFrom(vm => new SolreTro.DataTypes.Links { Link = new SolreTro.DataTypes.Link
                    { Relationship = "self", Href = string.Format("/DocumentExportHeaders/{0}/DocumentExportDocumentReferences", vm.Id) } }))
                .ForPath(vm => vm.DocumentExportMethodLink,
                    dto => dto.MapFrom(vm => new SolreTro.DataTypes.Link
                    { Relationship = "self", Href = string.Format("/DocumentExportHeaders/{0}/DocumentExportMethod", vm.Id) }))
                .ForPath(vm => vm.DocumentExportOutputTypeLink,
                    dto => dto.MapFrom(vm => new SolreTro.DataTypes.Link
                    { Relationship = "self", Href = string.Format("/DocumentExportHeaders/{0}/DocumentExportOutputType", vm.Id) }))
                .ForPath(vm => vm.DocumentExportToLink,
                    dto => dto.MapFrom(vm => new SolreTro.DataTypes.Link
                    { Relationship = "self", Href = string.Format("/DocumentExportHeaders/{0}/DocumentExportTo", vm.Id) }))
                .ForPath(vm => vm.DocumentExportToLinks,
                    dto => dto.MapFrom(vm => new SolreTro.DataTypes.Links { Link = new SolreTro.DataTypes.Link
                    { Relationship = "self", Href = string.Format("/DocumentExportHeaders/{0}/DocumentExportTos", vm.Id) } }));
        }
    }
}
