/*
 * Sets up AutoMapper conversion between ReportAttachment and ReportAttachmentViewModel in both
 * directions. Going forward, CiteDate is converted through the running mapper. Going back, the
 * link properties of the ReportAttachment are built from the view model's Id rather than copied.
 */
using AutoMapper;
using AutoMapper.Execution;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Reports.Dto;
using SolreTro.Reports.ViewModel;

namespace SolreTro.Reports.ViewModel.Mapping{
    /// <summary>
    /// A class defining the <see cref="ReportAttachment"/> related mapping primitives.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class ReportAttachmentProfile : Profile
    {
        /// <summary>
        /// The constructor that defines the <see cref="ReportAttachment"/> related mapping primitives.
        /// </summary>
        public ReportAttachmentProfile()
        {
            // Members other than CiteDate map by matching names. After ReverseMap, each ForPath
            // builds a "self" link whose Href embeds Id, so Id 12 gives
            // "/ReportAttachments/12/DocumentBase" and "/CitableItems/12/SectionItemCitables". A
            // null Id leaves that path segment empty.
            CreateMap<ReportAttachment, ReportAttachmentViewModel>()
            .ForMember(vm => vm.CiteDate, opt =>
                {
                    // The resolver calls context.Mapper, so a map from the CiteDate type to
                    // FuzzyDateTimeOffset has to exist in the same configuration. A null CiteDate
                    // skips that call and yields the type's default value instead.
                    opt.MapFrom((dto, vm, destMember, context ) =>
                        (dto.CiteDate != null) ? context.Mapper.Map<FuzzyDateTimeOffset>(dto.CiteDate) : default(FuzzyDateTimeOffset)
                    );
                }
            ).ReverseMap()                .ForPath(vm => vm.DocumentBaseLink, dto =>
                    dto.MapFrom(vm => new Link()                    {                        Relationship = "self",                        Href = string.Format("/ReportAttachments/{0}/DocumentBase", vm.Id)                    })                )                .ForPath(vm => vm.ItemsCitedInAttachmentLinks, dto =>
                    dto.MapFrom(vm => new Links()                    {                        Link = new Link()                        {                            Relationship = "self",                            Href = string.Format("/ReportAttachments/{0}/ItemsCitedInAttachments", vm.Id)                        }                    })                )                .ForPath(vm => vm.ReportLinks, dto =>
                    dto.MapFrom(vm => new Links()                    {                        Link = new Link()                        {                            Relationship = "self",                            Href = string.Format("/ReportAttachments/{0}/Reports", vm.Id)                        }                    })                )                .ForPath(vm => vm.SectionItemCitableLinks, dto =>
                    dto.MapFrom(vm => new Links()                    {                        Link = new Link()                        {                            Relationship = "self",                            Href = string.Format("/CitableItems/{0}/SectionItemCitables", vm.Id)                        }                    })                );
        }
    }
}
