using System;
using System.Linq.Expressions;
using AutoMapper;
using System.CodeDom.Compiler;
using SolreTro.Financials.ViewModel;
using SolreTro.Financials.ViewModel.Mapping;
using SolreTro.Financials.Dto;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Entities.ViewModel;
using SolreTro.Documents.ViewModel;

namespace SolreTro.Financials.ViewModel.Mapping
{
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class CheckProfile : Profile
	{
		public CheckProfile()
		{
			CreateMap<Check, CheckViewModel>()
   .ForMember(vm => vm.CiteDate, opt => opt.MapFrom(
			(dto, vm, destMember, context) =>
			{
				if (dto.CiteDate != null)
				{
					return context.Mapper.Map<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset>(dto.CiteDate);
				}
				else
				{
					return null;
				}
			}
			)).ReverseMap()
					.ForPath(vm => vm.BankAccountLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = String.Format("/BankItems/{0}/BankAccount", vm.Id) }))
					.ForPath(vm => vm.BankItem1Link, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = String.Format("/BankItems/{0}/BankItem1", vm.Id) }))
					.ForPath(vm => vm.BankItem2Links, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = String.Format("/BankItems/{0}/BankItem2s", vm.Id) } }))
					.ForPath(vm => vm.BankTransactionLinks, dto => dto.MapFrom(vm => new Links { Link = new Link { Relationship = "self", Href = String.Format("/TransactionDetailItems/{0}/BankTransactions", vm.Id) } }))
					.ForPath(vm => vm.DocumentBaseLink, dto => dto.MapFrom(vm => new Link { Relationship = "self", Href = String.Format("/Checks/{0}/DocumentBase", vm.Id) }));
		}
		
	}
}
