namespace SolreTro.Documents.ViewModel.Mapping
{
    using AutoMapper;

    // ReSharper disable RedundantUsingDirective
    // ReSharper disable UnusedMember.Global
    // ReSharper disable UnusedType.Global

    /// <summary>Mapping configuration for DocumentAudioVideoSegmentBase.</summary>
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class DocumentAudioVideoSegmentBaseProfile : Profile
    {
        /// <summary>Initializes a new instance of the <see cref="Profile" /> class.</summary>
        public DocumentAudioVideoSegmentBaseProfile() : base()
        {
            CreateMap<SolreTro.Documents.Dto.DocumentAudioVideoSegmentBase, DocumentAudioVideoSegmentBaseViewModel>()
                .ReverseMap().ForPath(vm => vm.DocumentPageFragmentLink, dto => dto.MapFrom(vm => new SolreTro.DataTypes.Link { Relationship = "self", Href = string.Format("/DocumentAudioVideoSegmentBases/{0}/DocumentPageFragment", vm.Id) }))
                .ForPath(vm => vm.DocumentPageLinks, dto => dto.MapFrom(vm => new SolreTro.DataTypes.Links { Link = new SolreTro.DataTypes.Link { Relationship = "self", Href = string.Format("/DocumentAudioVideoSegmentBases/{0}/DocumentPages", vm.Id) } }));
        }
    }
}
