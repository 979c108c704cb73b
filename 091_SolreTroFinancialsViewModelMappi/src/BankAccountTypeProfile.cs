using System;
using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DataTypes.ViewModel.Mapping;
using SolreTro.Financials.Dto;
using System.CodeDom.Compiler;

namespace SolreTro.Financials.ViewModel.Mapping
{
	/// <summary>	The BankAccountTypeProfile class is used to define the AutoMapper profile configuration for classes related to data transfer objects (DTOs) and view models. </summary>
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class BankAccountTypeProfile : Profile
	{
		/// <summary>	Initializes a new instance of the <see cref="BankAccountTypeProfile"/> class. </summary>
		public BankAccountTypeProfile()
		{
			CreateMap<BankAccountType, BankAccountTypeViewModel>()
				.ReverseMap()
				.ForPath(vm => vm.AccountLinks, dto => dto.MapFrom(vm => new Links {
					Link = new Link {
						Relationship = "self",
						Href = String.Format(@"/AccountTypes/{0}/Accounts", vm.Id)
					}
				}))
				.ForPath(vm => vm.BankAccountLinks, dto => dto.MapFrom(vm => new Links {
					Link = new Link {
						Relationship = "self",
						Href = String.Format(@"/BankAccountTypes/{0}/BankAccounts", vm.Id)
					}
				}));

		}
	}
}
