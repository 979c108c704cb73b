namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping;

using System.CodeDom.Compiler;

using AutoMapper;

using SolreTro.ConfigurationPackage.Investigation.ViewModel;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.DataTypes;
using System;

[GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
public class CourtActivityAttachmentTypeProfile : Profile
{
    public CourtActivityAttachmentTypeProfile()
    {
        CreateMap<CourtActivityAttachmentType, CourtActivityAttachmentTypeViewModel>()
            .ReverseMap()
            .ForPath(vm => vm.CourtActivityAttachmentLinks,
                dto => dto.MapFrom(vm => new Links
                {
                    Link = new Link
                    {
                        Relationship = "self",
                        Href = String.Format("/CourtActivityAttachmentTypes/{0}/CourtActivityAttachments",
                            vm.Id)
                    }
                }));
    }
}
