/*
 * Builds the EvidenceType list of eighteen entries, each with an id, a localized description and
 * an EvidenceObjectType string. Several ids share one EvidenceObjectType: four use "Check", three
 * use "GenericEvidence" and six use "GenericBankItem", while the remaining five use a value equal
 * to their own id. Entries are appended in a fixed order after the collection is passed to
 * CreateList, and the method returns that same collection.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Generation;

public static class EvidenceTypeViewModelAdd
{
	public static IEnumerable<EvidenceTypeViewModel> AddMetadata(this DataTypes.IMetadata metadata)
	{
		System.Collections.ObjectModel.ObservableCollection<EvidenceTypeViewModel> evidencetypesViewModel = new ObservableCollection<EvidenceTypeViewModel>();
		// CreateList receives the collection while it is still empty, and its result is discarded.
		_ = metadata.CreateList<EvidenceTypeViewModel>("EvidenceType", evidencetypesViewModel);

		// Each block follows one pattern: create from defaults, set the id, set the description,
		// set EvidenceObjectType, then Add. A block that omitted the EvidenceObjectType setter
		// would keep the value CreateWithDefaults gives.
		EvidenceTypeViewModel evidencetypeViewModel = EvidenceTypeViewModel.CreateWithDefaults();
		evidencetypeViewModel.ProgrammaticId = "BankStatement";
		evidencetypeViewModel.Description = Properties.Strings.BankStatementResource;
		// For BankStatement the object type equals the id. The same holds for Check, Deposit,
		// InvestigationReport, Invoice and PromissoryNote, so those six ids each name their own
		// object type.
		evidencetypeViewModel.EvidenceObjectType = "BankStatement";
		evidencetypesViewModel.Add(evidencetypeViewModel);

		evidencetypeViewModel = EvidenceTypeViewModel.CreateWithDefaults();
		evidencetypeViewModel.ProgrammaticId = "Check";
		evidencetypeViewModel.Description = Properties.Strings.CheckResource;
		evidencetypeViewModel.EvidenceObjectType = "Check";
		evidencetypesViewModel.Add(evidencetypeViewModel);

		evidencetypeViewModel = EvidenceTypeViewModel.CreateWithDefaults();
		evidencetypeViewModel.ProgrammaticId = "Deposit";
		evidencetypeViewModel.Description = Properties.Strings.DepositResource;
		evidencetypeViewModel.EvidenceObjectType = "Deposit";
		evidencetypesViewModel.Add(evidencetypeViewModel);

		evidencetypeViewModel = EvidenceTypeViewModel.CreateWithDefaults();
		evidencetypeViewModel.ProgrammaticId = "DepositItem";
		evidencetypeViewModel.Description = Properties.Strings.DepositItemResource;
		// DepositItem has no object type of its own. It reuses "Check", as CashiersCheck and
		// MoneyOrder do further down, so all four carry the same EvidenceObjectType string.
		evidencetypeViewModel.EvidenceObjectType = "Check";
		evidencetypesViewModel.Add(evidencetypeViewModel);

		evidencetypeViewModel = EvidenceTypeViewModel.CreateWithDefaults();
		evidencetypeViewModel.ProgrammaticId = "InvestorStatement";
		evidencetypeViewModel.Description = Properties.Strings.InvestorStatementResource;
		// InvestorStatement is the first of three ids, along with SignatureCard and TaxReturn,
		// mapped to "GenericEvidence" rather than to a type named after the id.
		evidencetypeViewModel.EvidenceObjectType = "GenericEvidence";
		evidencetypesViewModel.Add(evidencetypeViewModel);

		evidencetypeViewModel = EvidenceTypeViewModel.CreateWithDefaults();
		evidencetypeViewModel.ProgrammaticId = "InvestigationReport";
		evidencetypeViewModel.Description = Properties.Strings.InvestigationReportResource;
		// "InvestigationReport" is also a DocumentSourceType id, whose SourceObject is the same
		// string.
		evidencetypeViewModel.EvidenceObjectType = "InvestigationReport";
		evidencetypesViewModel.Add(evidencetypeViewModel);

		evidencetypeViewModel = EvidenceTypeViewModel.CreateWithDefaults();
		evidencetypeViewModel.ProgrammaticId = "SignatureCard";
		evidencetypeViewModel.Description = Properties.Strings.SignatureCardResource;
		evidencetypeViewModel.EvidenceObjectType = "GenericEvidence";
		evidencetypesViewModel.Add(evidencetypeViewModel);

		evidencetypeViewModel = EvidenceTypeViewModel.CreateWithDefaults();
		evidencetypeViewModel.ProgrammaticId = "CashiersCheck";
		evidencetypeViewModel.Description = Properties.Strings.CashiersCheckResource;
		evidencetypeViewModel.EvidenceObjectType = "Check";
		evidencetypesViewModel.Add(evidencetypeViewModel);

		evidencetypeViewModel = EvidenceTypeViewModel.CreateWithDefaults();
		evidencetypeViewModel.ProgrammaticId = "MoneyOrder";
		evidencetypeViewModel.Description = Properties.Strings.MoneyOrderResource;
		evidencetypeViewModel.EvidenceObjectType = "Check";
		evidencetypesViewModel.Add(evidencetypeViewModel);

		evidencetypeViewModel = EvidenceTypeViewModel.CreateWithDefaults();
		evidencetypeViewModel.ProgrammaticId = "TransferIn";
		evidencetypeViewModel.Description = Properties.Strings.TransferInResource;
		// TransferIn starts the "GenericBankItem" group. TransferOut, ElectronicWithdrawal,
		// ATMWithdrawal, WireIn and WireOut use it too, making six ids in all.
		evidencetypeViewModel.EvidenceObjectType = "GenericBankItem";
		evidencetypesViewModel.Add(evidencetypeViewModel);

		evidencetypeViewModel = EvidenceTypeViewModel.CreateWithDefaults();
		evidencetypeViewModel.ProgrammaticId = "TransferOut";
		evidencetypeViewModel.Description = Properties.Strings.TransferOutResource;
		evidencetypeViewModel.EvidenceObjectType = "GenericBankItem";
		evidencetypesViewModel.Add(evidencetypeViewModel);

		evidencetypeViewModel = EvidenceTypeViewModel.CreateWithDefaults();
		evidencetypeViewModel.ProgrammaticId = "TaxReturn";
		evidencetypeViewModel.Description = Properties.Strings.TaxReturnResource;
		evidencetypeViewModel.EvidenceObjectType = "GenericEvidence";
		evidencetypesViewModel.Add(evidencetypeViewModel);

		evidencetypeViewModel = EvidenceTypeViewModel.CreateWithDefaults();
		evidencetypeViewModel.ProgrammaticId = "Invoice";
		evidencetypeViewModel.Description = Properties.Strings.InvoiceResource;
		evidencetypeViewModel.EvidenceObjectType = "Invoice";
		evidencetypesViewModel.Add(evidencetypeViewModel);

		evidencetypeViewModel = EvidenceTypeViewModel.CreateWithDefaults();
		evidencetypeViewModel.ProgrammaticId = "PromissoryNote";
		evidencetypeViewModel.Description = Properties.Strings.PromissoryNoteResource;
		evidencetypeViewModel.EvidenceObjectType = "PromissoryNote";
		evidencetypesViewModel.Add(evidencetypeViewModel);

		evidencetypeViewModel = EvidenceTypeViewModel.CreateWithDefaults();
		evidencetypeViewModel.ProgrammaticId = "ElectronicWithdrawal";
		evidencetypeViewModel.Description = Properties.Strings.ElectronicWithdrawalResource;
		evidencetypeViewModel.EvidenceObjectType = "GenericBankItem";
		evidencetypesViewModel.Add(evidencetypeViewModel);

		evidencetypeViewModel = EvidenceTypeViewModel.CreateWithDefaults();
		evidencetypeViewModel.ProgrammaticId = "ATMWithdrawal";
		evidencetypeViewModel.Description = Properties.Strings.ATMWithdrawalResource;
		evidencetypeViewModel.EvidenceObjectType = "GenericBankItem";
		evidencetypesViewModel.Add(evidencetypeViewModel);

		evidencetypeViewModel = EvidenceTypeViewModel.CreateWithDefaults();
		evidencetypeViewModel.ProgrammaticId = "WireIn";
		// The id is "WireIn" but the description comes from InternationalWireInResource. The id
		// string stays short while the displayed text comes from the resource.
		evidencetypeViewModel.Description = Properties.Strings.InternationalWireInResource;
		evidencetypeViewModel.EvidenceObjectType = "GenericBankItem";
		evidencetypesViewModel.Add(evidencetypeViewModel);

		evidencetypeViewModel = EvidenceTypeViewModel.CreateWithDefaults();
		evidencetypeViewModel.ProgrammaticId = "WireOut";
		evidencetypeViewModel.Description = Properties.Strings.InternationalWireOutResource;
		evidencetypeViewModel.EvidenceObjectType = "GenericBankItem";
		evidencetypesViewModel.Add(evidencetypeViewModel);

		// The returned collection holds the eighteen entries in the order of the blocks above,
		// with BankStatement first and WireOut last.
		return evidencetypesViewModel;
	}
}
