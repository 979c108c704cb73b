namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    using AutoMapper;
    using SolreTro.ConfigurationPackage.Investigation.Dto;
    using SolreTro.ConfigurationPackage.Investigation.ViewModel;
    using SolreTro.DataTypes;
    using SolreTro.DataTypes.ViewModel;

    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class MailCoverProfile : Profile
    {
        public MailCoverProfile()
        {
            this.CreateMap<MailCover, MailCoverViewModel>()
                .ForMember<SolreTro.DataTypes.IFuzzyDateTimeOffset>(
                    vm => vm.DateApproved,
                    opt =>
                    {
                        opt.MapFrom<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(
                            (dto, vm, destMember, context) =>
                            {
                                if (dto.DateApproved != null)
                                {
                                    return context.Mapper.Map<DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.DateApproved);
                                }
                                else
                                {
                                    return null;
                                }
                            });
                    })
                .ForMember<SolreTro.DataTypes.IFuzzyDateTimeOffset>(
                    vm => vm.DateTimeEnd,
                    opt =>
                    {
                        opt.MapFrom<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(
                            (dto, vm, destMember, context) =>
                            {
                                if (dto.DateTimeEnd != null)
                                {
                                    return context.Mapper.Map<DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.DateTimeEnd);
                                }
                                else
                                {
                                    return null;
                                }
                            });
                    })
                .ForMember<SolreTro.DataTypes.IFuzzyDateTimeOffset>(
                    vm => vm.DateTimeStart,
                    opt =>
                    {
                        opt.MapFrom<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(
                            (dto, vm, destMember, context) =>
                            {
                                if (dto.DateTimeStart != null)
                                {
                                    return context.Mapper.Map<DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.DateTimeStart);
                                }
                                else
                                {
                                    return null;
                                }
                            });
                    })
                .ReverseMap()
                .ForPath<SolreTro.DataTypes.Links>(
                    dto => dto.DocumentLinks,
                    dto => dto.MapFrom(vm =>
                        new Links()
                        {
                            Link = new Link()
                            {
                                Relationship = "self",
                                Href = string.Format("/MailCovers/{0}/Documents", vm.Id),
                            },
                        }
                    ))
                .ForPath<SolreTro.DataTypes.Links>(
                    dto => dto.InvestigationNumberLinks,
                    dto => dto.MapFrom(vm =>
                        new Links()
                        {
                            Link = new Link()
                            {
                                Relationship = "self",
                                Href = string.Format("/MailCovers/{0}/InvestigationNumbers", vm.Id),
                            },
                        }
                    ))
                .ForPath<SolreTro.DataTypes.Link>(
                    dto => dto.InvestigationProjectLink,
                    dto => dto.MapFrom(vm =>
                        new Link()
                        {
                            Relationship = "self",
                            Href = string.Format("/MailCovers/{0}/InvestigationProject", vm.Id),
                        }
                    ))
                .ForPath<SolreTro.DataTypes.Link>(
                    dto => dto.LocationLink,
                    dto => dto.MapFrom(vm =>
                        new Link()
                        {
                            Relationship = "self",
                            Href = string.Format("/MailCovers/{0}/Location", vm.Id),
                        }
                    ))
                .ForPath<SolreTro.DataTypes.Links>(
                    dto => dto.MailCoverGroupLinks,
                    dto => dto.MapFrom(vm =>
                        new Links()
                        {
                            Link = new Link()
                            {
                                Relationship = "self",
                                Href = string.Format("/MailCovers/{0}/MailCoverGroups", vm.Id),
                            },
                        }
                    ))
                .ForPath<SolreTro.DataTypes.Links>(
                    dto => dto.NamesOnRequestLinks,
                    dto => dto.MapFrom(vm =>
                        new Links()
                        {
                            Link = new Link()
                            {
                                Relationship = "self",
                                Href = string.Format("/MailCovers/{0}/NamesOnRequests", vm.Id),
                            },
                        }
                    ))
                .ForPath<SolreTro.DataTypes.Link>(
                    dto => dto.RequestedByLink,
                    dto => dto.MapFrom(vm =>
                        new Link()
                        {
                            Relationship = "self",
                            Href = string.Format("/MailCovers/{0}/RequestedBy", vm.Id),
                        }
                    ));
        }
    }
}
