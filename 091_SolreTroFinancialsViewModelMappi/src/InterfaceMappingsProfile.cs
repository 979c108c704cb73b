using System.CodeDom.Compiler;

namespace SolreTro.Financials.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class InterfaceMappingsProfile : AutoMapper.Profile
    {
        public InterfaceMappingsProfile()
        {
            this.CreateMap<SolreTro.Financials.Dto.BankAccount, SolreTro.Financials.IBankAccount>()
                .As<BankAccountViewModel>();
            this.CreateMap<SolreTro.Financials.Dto.BankAccountType, SolreTro.Financials.IBankAccountType>()
                .As<BankAccountTypeViewModel>();
            this.CreateMap<SolreTro.Financials.Dto.BankStatement, SolreTro.Financials.IBankStatement>()
                .As<BankStatementViewModel>();
            this.CreateMap<SolreTro.Financials.Dto.BankTransaction, SolreTro.Financials.IBankTransaction>()
                .As<BankTransactionViewModel>();
            this.CreateMap<SolreTro.Financials.Dto.BankTransactionDetail, SolreTro.Financials.IBankTransactionDetail>()
                .As<BankTransactionDetailViewModel>();
            this.CreateMap<SolreTro.Financials.Dto.BankTransactionType, SolreTro.Financials.IBankTransactionType>()
                .As<BankTransactionTypeViewModel>();
            this.CreateMap<SolreTro.Financials.Dto.CalculationMethod, SolreTro.Financials.ICalculationMethod>()
                .As<CalculationMethodViewModel>();
            this.CreateMap<SolreTro.Financials.Dto.Check, SolreTro.Financials.ICheck>()
                .As<CheckViewModel>();
            this.CreateMap<SolreTro.Financials.Dto.Deposit, SolreTro.Financials.IDeposit>()
                .As<DepositViewModel>();
            this.CreateMap<SolreTro.Financials.Dto.DepositItem, SolreTro.Financials.IDepositItem>()
                .As<DepositItemViewModel>();
            this.CreateMap<SolreTro.Financials.Dto.Eft, SolreTro.Financials.IEft>()
                .As<EftViewModel>();
            this.CreateMap<SolreTro.Financials.Dto.GenericBankItem, SolreTro.Financials.IGenericBankItem>()
                .As<GenericBankItemViewModel>();
            this.CreateMap<SolreTro.Financials.Dto.Invoice, SolreTro.Financials.IInvoice>()
                .As<InvoiceViewModel>();
            this.CreateMap<SolreTro.Financials.Dto.PromissoryNote, SolreTro.Financials.IPromissoryNote>()
                .As<PromissoryNoteViewModel>();
            this.CreateMap<SolreTro.Financials.Dto.Wire, SolreTro.Financials.IWire>()
                .As<WireViewModel>();
        }
    }
}
