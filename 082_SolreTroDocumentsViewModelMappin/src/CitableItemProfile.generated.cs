namespace SolreTro.Documents.ViewModel.Mapping
{
    using AutoMapper;

    // ReSharper disable RedundantUsingDirective
    // ReSharper disable UnusedMember.Global
    // ReSharper disable UnusedType.Global

    /// <summary>Mapping configuration for CitableItem.</summary>
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class CitableItemProfile : Profile
    {
        /// <summary>Initializes a new instance of the <see cref="Profile" /> class.</summary>
        public CitableItemProfile() : base()
        {
            CreateMap<SolreTro.Documents.Dto.CitableItem, CitableItemViewModel>()
                .ForMember(vm => vm.CiteDate, opt => opt.MapFrom((dto, vm, destMember, context) =>
                {
                    if (dto.CiteDate != null)
                        return context.Mapper.Map<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.CiteDate);
                    return null;
                    })).ReverseMap().ForPath(vm => vm.DocumentBaseLink, dto => dto.MapFrom(vm => new SolreTro.DataTypes.Link { Relationship = "self", Href = string.Format("/CitableItems/{0}/DocumentBase", vm.Id) }));
        }
    }
}
