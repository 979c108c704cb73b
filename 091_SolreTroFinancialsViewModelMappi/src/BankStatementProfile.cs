using System;
using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DataTypes.ViewModel.Mapping;
using SolreTro.Financials.Dto;
using System.CodeDom.Compiler;

namespace SolreTro.Financials.ViewModel.Mapping
{
	/// <summary>	The BankStatementProfile class is used to define the AutoMapper profile configuration for classes related to data transfer objects (DTOs) and view models. </summary>
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class BankStatementProfile : Profile
	{
		/// <summary>	Initializes a new instance of the <see cref="BankStatementProfile"/> class. </summary>
		public BankStatementProfile()
		{
			CreateMap<BankStatement, BankStatementViewModel>()
				.ForMember(vm => vm.BeginDate,
						opt => opt.MapFrom((dto, vm, destMember, context) =>
						{
							return dto.BeginDate != null ? context.Mapper.Map<FuzzyDateTimeOffset>(dto.BeginDate) : null;
						}))
				.ForMember(vm => vm.CiteDate,
						opt => opt.MapFrom((dto, vm, destMember, context) =>
						{
							return dto.CiteDate != null ? context.Mapper.Map<FuzzyDateTimeOffset>(dto.CiteDate) : null;
						}))
				.ReverseMap()
				.ForPath(vm => vm.BankAccountLink, dto => dto.MapFrom(vm => new Link {
						Relationship = "self",
						Href = String.Format(@"/BankStatements/{0}/BankAccount", vm.Id)
					}))
				.ForPath(vm => vm.BankTransactionLinks, dto => dto.MapFrom(vm => new Links {
					Link = new Link {
						Relationship = "self",
						Href = String.Format(@"/BankStatements/{0}/BankTransactions", vm.Id)
					}
				}))
				.ForPath(vm => vm.DocumentBaseLink, dto => dto.MapFrom(vm => new Link {
					Relationship = "self",
					Href = String.Format(@"/BankStatements/{0}/DocumentBase", vm.Id)
				}));

		}
	}
}
