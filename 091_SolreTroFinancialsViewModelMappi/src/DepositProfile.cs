#nullable disable
using AutoMapper;
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Financials.Dto;


namespace SolreTro.Financials.ViewModel.Mapping
{


	[System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class DepositProfile : Profile
	{

		public DepositProfile()
		{

			// static map
			CreateMap<Deposit, DepositViewModel >()
				.ForMember(
					vm => vm.CiteDate,
					opt => opt.MapFrom(
						(Deposit dto, DepositViewModel vm, IFuzzyDateTimeOffset destMember, ResolutionContext context) => (dto.CiteDate == null) ? null : context.Mapper.Map<SolreTro.DataTypes.ViewModel.FuzzyDateTimeOffset >(dto.CiteDate)))
						.ReverseMap()
				.ForPath(
					vm => vm.BankAccountLink,
					opt => opt.MapFrom(
						vm => new Link
						{
							Relationship = "self",
							Href = string.Format("/BankItems/{0}/BankAccount", vm.Id)
						}))
				.ForPath(
					vm => vm.BankItem1Link,
					opt => opt.MapFrom(
						vm => new Link
						{
							Relationship = "self",
							Href = string.Format("/BankItems/{0}/BankItem1", vm.Id)
						}))
				.ForPath(
					vm => vm.BankItem2Links,
					opt => opt.MapFrom(
						vm => new Links
						{
							Link = new Link
							{
								Relationship = "self",
								Href = string.Format("/BankItems/{0}/BankItem2s", vm.Id)
							}
						}))
				.ForPath(
					vm => vm.BankTransactionLinks,
					opt => opt.MapFrom(
						vm => new Links
						{
							Link = new Link
							{
								Relationship = "self",
								Href = string.Format("/TransactionDetailItems/{0}/BankTransactions", vm.Id)
							}
						}))
				.ForPath(
					vm => vm.DepositItemLinks,
					opt => opt.MapFrom(
						vm => new Links
						{
							Link = new Link
							{
								Relationship = "self",
								Href = string.Format("/Deposits/{0}/DepositItems", vm.Id)
							}
						}))
				.ForPath(
					vm => vm.DocumentBaseLink,
					opt => opt.MapFrom(
						vm => new Link
						{
							Relationship = "self",
							Href = string.Format("/Deposits/{0}/DocumentBase", vm.Id)
						}));



		} // ctor 


	} // class 


} // namespace
