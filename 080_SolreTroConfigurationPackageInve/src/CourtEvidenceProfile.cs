// ReSharper disable once CheckNamespace
using System.CodeDom.Compiler;
using System.Linq.Expressions;
using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class CourtEvidenceProfile : Profile
	{
		public CourtEvidenceProfile()
		{
			CreateMap<CourtEvidence, CourtEvidenceViewModel>()
				.ForMember(vm => vm.AuthenticatedOn, opt => opt.MapFrom<FuzzyDateTimeOffset>((dto, vm, destMember, context) => dto.AuthenticatedOn != null ? context.Mapper.Map<FuzzyDateTimeOffset>(dto.AuthenticatedOn) : null))
				.ReverseMap()
				.ForPath(vm => vm.AuthenticatedByLink, dto => dto.MapFrom(vm => new Link {
					Relationship = "self",
					Href = string.Format("/CourtEvidences/{0}/AuthenticatedBy", vm.Id)
				}))
				.ForPath(vm => vm.ChargedEntityViolationElementLinks, dto => dto.MapFrom(vm => new Links {
					Link = new Link {
						Relationship = "self",
						Href = string.Format("/CourtEvidences/{0}/ChargedEntityViolationElements", vm.Id)
					}
				}))
				.ForPath(vm => vm.EvidenceLink, dto => dto.MapFrom(vm => new Link {
					Relationship = "self",
					Href = string.Format("/CourtEvidences/{0}/Evidence", vm.Id)
				}))
				.ForPath(vm => vm.EvidencePresentedToWitnessLinks, dto => dto.MapFrom(vm => new Links {
					Link = new Link {
						Relationship = "self",
						Href = string.Format("/CourtEvidences/{0}/EvidencePresentedToWitnesses", vm.Id)
					}
				}))
				.ForPath(vm => vm.EvidenceToPresentToWitnessLinks, dto => dto.MapFrom(vm => new Links {
					Link = new Link {
						Relationship = "self",
						Href = string.Format("/CourtEvidences/{0}/EvidenceToPresentToWitnesses", vm.Id)
					}
				}))
				.ForPath(vm => vm.JurorQuestionLink, dto => dto.MapFrom(vm => new Link {
					Relationship = "self",
					Href = string.Format("/CourtEvidences/{0}/JurorQuestion", vm.Id)
				}))
				.ForPath(vm => vm.TestifyingWitnessQuestionLinks, dto => dto.MapFrom(vm => new Links {
					Link = new Link {
						Relationship = "self",
						Href = string.Format("/CourtEvidences/{0}/TestifyingWitnessQuestions", vm.Id)
					}
				}))
				.ForPath(vm => vm.TrialObjectionLinks, dto => dto.MapFrom(vm => new Links {
					Link = new Link {
						Relationship = "self",
						Href = string.Format("/CourtEvidences/{0}/TrialObjections", vm.Id)
					}
				}));
		}
	}
}
