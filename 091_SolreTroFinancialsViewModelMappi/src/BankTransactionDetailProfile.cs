using AutoMapper;
using SolreTro.Financials.Dto;
using System.CodeDom.Compiler;

namespace SolreTro.Financials.ViewModel.Mapping
{
	/// <summary>	The BankTransactionDetailProfile class is used to define the AutoMapper profile configuration for classes related to data transfer objects (DTOs) and view models. </summary>
	[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class BankTransactionDetailProfile : Profile
	{
		/// <summary>	Initializes a new instance of the <see cref="BankTransactionDetailProfile"/> class. </summary>
		public BankTransactionDetailProfile()
		{
			CreateMap<BankTransactionDetail, BankTransactionDetailViewModel>()
				.ReverseMap();
		}
	}
}
