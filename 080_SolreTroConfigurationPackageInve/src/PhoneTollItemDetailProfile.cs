using System;
using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.ConfigurationPackage.Investigation.Dto;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    /// <inheritdoc/>
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class PhoneTollItemDetailProfile : Profile
    {
        /// <inheritdoc/>
        public PhoneTollItemDetailProfile()
        {
            CreateMap<PhoneTollItemDetail, PhoneTollItemDetailViewModel>()
                .ForMember(vm => vm.DateTime, opt =>
                {
                    opt.MapFrom
                    ((dto, vm, destMember, context) =>
                    dto.DateTime == null ? null :
                    context.Mapper.Map<FuzzyDateTimeOffset>(dto.DateTime));
                }
                )
                .ReverseMap()
                 .ForPath(vm => vm.PhoneNumberLink, dto => dto
                .MapFrom(vm => new Link
                {
                     Relationship = "self",
                     Href = string.Format("/PhoneTollItemDetails/{0}/PhoneNumber",vm.Id)
                })
                )
                 .ForPath(vm => vm.PhoneTollItemDetailDirectionLink, dto => dto
                .MapFrom(vm => new Link
                {
                     Relationship = "self",
                     Href = string.Format("/PhoneTollItemDetails/{0}/PhoneTollItemDetailDirection",vm.Id)
                })
                )
                 .ForPath(vm => vm.PhoneTollLink, dto => dto
                .MapFrom(vm => new Link
                {
                     Relationship = "self",
                     Href = string.Format("/PhoneTollItemDetails/{0}/PhoneToll",vm.Id)
                })
                )
                ;
            }
        }
}
