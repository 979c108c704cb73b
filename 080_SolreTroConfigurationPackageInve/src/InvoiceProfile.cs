using AutoMapper;
using System.CodeDom.Compiler;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [GeneratedCodeAttribute("ProjectConfigurationGenerator", "3.0.0")]
    public class InvoiceProfile : Profile
    {
        public InvoiceProfile()
        {
            CreateMap<Investigation.Dto.Invoice, InvoiceViewModel>()
                .ForMember(vm => vm.CiteDate, opt => opt.MapFrom((dto, vm, destMember, context) => (dto.CiteDate != null ) ? context.Mapper.Map<DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.CiteDate) : null) )
                .ReverseMap()
                .ForPath(vm => vm.ActionItemLinks, opt => opt.MapFrom(vm => new DataTypes.Links { 
                        Link = new DataTypes.Link { 
                            Relationship = "self", 
                            Href = string.Format("/Evidences/{0}/ActionItems", vm.Id) 
                        } 
                    }))
                .ForPath(vm => vm.CourtEvidenceLinks, opt => opt.MapFrom(vm => new DataTypes.Links { 
                        Link = new DataTypes.Link { 
                            Relationship = "self", 
                            Href = string.Format("/Evidences/{0}/CourtEvidences", vm.Id) 
                        } 
                    }))
                .ForPath(vm => vm.DocumentBaseLink, opt => opt.MapFrom(vm => new DataTypes.Link { 
                        Relationship = "self", 
                        Href = string.Format("/Invoices/{0}/DocumentBase", vm.Id) 
                    }))
                .ForPath(vm => vm.DocumentPageFragmentLink, opt => opt.MapFrom(vm => new DataTypes.Link { 
                        Relationship = "self", 
                        Href = string.Format("/Evidences/{0}/DocumentPageFragment", vm.Id) 
                    }))
                .ForPath(vm => vm.EntityIdentifierLinks, opt => opt.MapFrom(vm => new DataTypes.Links { 
                        Link = new DataTypes.Link { 
                            Relationship = "self", 
                            Href = string.Format("/Evidences/{0}/EntityIdentifiers", vm.Id) 
                        } 
                    }))
                .ForPath(vm => vm.EvidenceLinks, opt => opt.MapFrom(vm => new DataTypes.Links { 
                        Link = new DataTypes.Link { 
                            Relationship = "self", 
                            Href = string.Format("/Evidences/{0}/Evidences", vm.Id) 
                        } 
                    }))
                .ForPath(vm => vm.EvidenceTypeLink, opt => opt.MapFrom(vm => new DataTypes.Link { 
                        Relationship = "self", 
                        Href = string.Format("/Evidences/{0}/EvidenceType", vm.Id) 
                    }))
                .ForPath(vm => vm.FactLinks, opt => opt.MapFrom(vm => new DataTypes.Links { 
                        Link = new DataTypes.Link { 
                            Relationship = "self", 
                            Href = string.Format("/Evidences/{0}/Facts", vm.Id) 
                        } 
                    }))
                .ForPath(vm => vm.InvestigationProjectLink, opt => opt.MapFrom(vm => new DataTypes.Link { 
                        Relationship = "self", 
                        Href = string.Format("/Evidences/{0}/InvestigationProject", vm.Id) 
                    }))
                .ForPath(vm => vm.InvestigationReportParagraphLink, opt => opt.MapFrom(vm => new DataTypes.Link { 
                        Relationship = "self", 
                        Href = string.Format("/Evidences/{0}/InvestigationReportParagraph", vm.Id) 
                    }))
                .ForPath(vm => vm.RelatedEntityLinks, opt => opt.MapFrom(vm => new DataTypes.Links { 
                        Link = new DataTypes.Link { 
                            Relationship = "self", 
                            Href = string.Format("/Evidences/{0}/RelatedEntities", vm.Id) 
                        } 
                    }))
                .ForPath(vm => vm.RelatedEvidenceLinks, opt => opt.MapFrom(vm => new DataTypes.Links { 
                        Link = new DataTypes.Link { 
                            Relationship = "self", 
                            Href = string.Format("/Evidences/{0}/RelatedEvidences", vm.Id) 
                        } 
                    }));
        }
    }
}
