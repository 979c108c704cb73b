using System.CodeDom.Compiler;
using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;
using SolreTro.DataTypes;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping;

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class PromissoryNoteProfile : Profile
    {
        public PromissoryNoteProfile()
        {
            CreateMap<PromissoryNote, PromissoryNoteViewModel>()
                .ForMember(vm => vm.CiteDate, opt => opt.MapFrom((dto, vm, destMember, context) => dto.CiteDate is not null ? context.Mapper.Map<DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.CiteDate) : null))
                .ForMember(vm => vm.NoteDateEnd, opt => opt.MapFrom((dto, vm, destMember, context) => dto.NoteDateEnd is not null ? context.Mapper.Map<DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.NoteDateEnd) : null))
              
            .ReverseMap()  
            .ForPath(vm => vm.ActionItemLinks, dto => dto.MapFrom(vm => new Links()
                                {
                                    Link = new Link()
                                    {
                                        Relationship = "self",
                                        Href = string.Format("/Evidences/{0}/ActionItems", vm.Id)
                                    }
                                }
                            ))
            .ForPath(vm => vm.CourtEvidenceLinks, dto => dto.MapFrom(vm => new Links()
                                {
                                    Link = new Link()
                                    {
                                        Relationship = "self",
                                        Href = string.Format("/Evidences/{0}/CourtEvidences", vm.Id)
                                    }
                                }
                            ))
            .ForPath(vm => vm.DocumentBaseLink, dto => dto.MapFrom(vm => new Link()
                                {
                                    Relationship = "self",
                                    Href = string.Format("/PromissoryNotes/{0}/DocumentBase", vm.Id)
                                }
                            ))
            .ForPath(vm => vm.DocumentPageFragmentLink, dto => dto.MapFrom(vm => new Link()
                                {
                                    Relationship = "self",
                                    Href = string.Format("/Evidences/{0}/DocumentPageFragment", vm.Id)
                                }
                            ))
            .ForPath(vm => vm.EntityIdentifierLinks, dto => dto.MapFrom(vm => new Links()
                                {
                                    Link = new Link()
                                    {
                                        Relationship = "self",
                                        Href = string.Format("/Evidences/{0}/EntityIdentifiers", vm.Id)
                                    }
                                }
                            ))
            .ForPath(vm => vm.EvidenceLinks, dto => dto.MapFrom(vm => new Links()
                                {
                                    Link = new Link()
                                    {
                                        Relationship = "self",
                                        Href = string.Format("/Evidences/{0}/Evidences", vm.Id)
                                    }
                                }
                            ))
            .ForPath(vm => vm.EvidenceTypeLink, dto => dto.MapFrom(vm => new Link()
                                {
                                    Relationship = "self",
                                    Href = string.Format("/Evidences/{0}/EvidenceType", vm.Id)
                                }
                            ))
            .ForPath(vm => vm.FactLinks, dto => dto.MapFrom(vm => new Links()
                                {
                                    Link = new Link()
                                    {
                                        Relationship = "self",
                                        Href = string.Format("/Evidences/{0}/Facts", vm.Id)
                                    }
                                }
                            ))
            .ForPath(vm => vm.InvestigationProjectLink, dto => dto.MapFrom(vm => new Link()
                                {
                                    Relationship = "self",
                                    Href = string.Format("/Evidences/{0}/InvestigationProject", vm.Id)
                                }
                            ))
            .ForPath(vm => vm.InvestigationReportParagraphLink, dto => dto.MapFrom(vm => new Link()
                                {
                                    Relationship = "self",
                                    Href = string.Format("/Evidences/{0}/InvestigationReportParagraph", vm.Id)
                                }
                            ))
            .ForPath(vm => vm.RelatedEntityLinks, dto => dto.MapFrom(vm => new Links()
                                {
                                    Link = new Link()
                                    {
                                        Relationship = "self",
                                        Href = string.Format("/Evidences/{0}/RelatedEntities", vm.Id)
                                    }
                                }
                            ))
            .ForPath(vm => vm.RelatedEvidenceLinks, dto => dto.MapFrom(vm => new Links()
                                {
                                    Link = new Link()
                                    {
                                        Relationship = "self",
                                        Href = string.Format("/Evidences/{0}/RelatedEvidences", vm.Id)
                                    }
                                }
                            ));

          
        }
    }
