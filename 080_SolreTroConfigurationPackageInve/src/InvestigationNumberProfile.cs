using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using System.CodeDom.Compiler;
using SolreTro.DataTypes;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping;

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class InvestigationNumberProfile : Profile
{
    public InvestigationNumberProfile()
    {
        CreateMap<InvestigationNumber, InvestigationNumberViewModel>()
            .ReverseMap()
            .ForPath(
                vm => vm.InvestigationProjectLinks!,
                dto => dto.MapFrom(
                    vm => new Links
                    {
                        Link = new Link
                        {
                            Relationship = "self",
                            Href = string.Format("/InvestigationNumbers/{0}/InvestigationProjects", vm.Id)
                        }
                    })
            )
            .ForPath(
                vm => vm.InvestigationReportLink!,
                dto => dto.MapFrom(
                    vm => new Link
                    {
                        Relationship = "self",
                        Href = string.Format("/InvestigationNumbers/{0}/InvestigationReport", vm.Id)
                    })
            )
            .ForPath(
                vm => vm.InvestigationSummaryReportSubjectLink!,
                dto => dto.MapFrom(
                    vm => new Link
                    {
                        Relationship = "self",
                        Href = string.Format("/InvestigationNumbers/{0}/InvestigationSummaryReportSubject", vm.Id)
                    })
            )
            .ForPath(
                vm => vm.MailCoverLink!,
                dto => dto.MapFrom(
                    vm => new Link
                    {
                        Relationship = "self",
                        Href = string.Format("/InvestigationNumbers/{0}/MailCover", vm.Id)
                    })
            )
            .ForPath(
                vm => vm.NoteLinks!,
                dto => dto.MapFrom(
                    vm => new Links
                    {
                        Link = new Link
                        {
                            Relationship = "self",
                            Href = string.Format("/Noteables/{0}/Notes", vm.Id)
                        }
                    })
            )
            .ForPath(
                vm => vm.SearchWarrantLinks!,
                dto => dto.MapFrom(
                    vm => new Links
                    {
                        Link = new Link
                        {
                            Relationship = "self",
                            Href = string.Format("/InvestigationNumbers/{0}/SearchWarrants", vm.Id)
                        }
                    })
            )
            .ForPath(
                vm => vm.SubjectLinks!,
                dto => dto.MapFrom(
                    vm => new Links
                    {
                        Link = new Link
                        {
                            Relationship = "self",
                            Href = string.Format("/InvestigationNumbers/{0}/Subjects", vm.Id)
                        }
                    })
            );
    }
}
