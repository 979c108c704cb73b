using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.ConfigurationPackage.Investigation.Dto;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    /// <inheritdoc/>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class PhoneTollItemDetailDirectionProfile : Profile
    {
        /// <inheritdoc/>
        public PhoneTollItemDetailDirectionProfile()
        {
            CreateMap<PhoneTollItemDetailDirection, PhoneTollItemDetailDirectionViewModel>()
                .ReverseMap()
                 .ForPath(vm => vm.PhoneTollItemDetailLinks, dto => dto
                .MapFrom(vm => new Links
                {
                     Link = new Link
                     {
                          Relationship = "self",
                          Href = string.Format("/PhoneTollItemDetailDirections/{0}/PhoneTollItemDetails",vm.Id)
                     }
                })
                )
                ;
            }
        }
}
