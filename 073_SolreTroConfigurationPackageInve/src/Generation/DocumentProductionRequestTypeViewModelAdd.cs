/*
 * Produces the DocumentProductionRequestType list of four entries, Subpoena, Summons, MLAT and
 * LettersRogatory. Each is set on a fresh default view model and appended in that order.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Generation;

public static class DocumentProductionRequestTypeViewModelAdd
{
	public static IEnumerable<DocumentProductionRequestTypeViewModel> AddMetadata(this DataTypes.IMetadata metadata)
	{
		System.Collections.ObjectModel.ObservableCollection<DocumentProductionRequestTypeViewModel> documentproductionrequesttypesViewModel = new ObservableCollection<DocumentProductionRequestTypeViewModel>();
		// The empty collection is handed to CreateList under the type name. Because the result is
		// discarded, nothing from that call feeds the entries added here.
		_ = metadata.CreateList<DocumentProductionRequestTypeViewModel>("DocumentProductionRequestType", documentproductionrequesttypesViewModel);

		DocumentProductionRequestTypeViewModel documentproductionrequesttypeViewModel = DocumentProductionRequestTypeViewModel.CreateWithDefaults();
		// "Subpoena" with SubpoenaResource is the same id and description pair used in the
		// DemandAppearanceType list. Each list builds its own entry through its own
		// CreateWithDefaults call.
		documentproductionrequesttypeViewModel.ProgrammaticId = "Subpoena";
		documentproductionrequesttypeViewModel.Description = Properties.Strings.SubpoenaResource;
		documentproductionrequesttypesViewModel.Add(documentproductionrequesttypeViewModel);

		documentproductionrequesttypeViewModel = DocumentProductionRequestTypeViewModel.CreateWithDefaults();
		documentproductionrequesttypeViewModel.ProgrammaticId = "Summons";
		documentproductionrequesttypeViewModel.Description = Properties.Strings.SummonsResource;
		documentproductionrequesttypesViewModel.Add(documentproductionrequesttypeViewModel);

		documentproductionrequesttypeViewModel = DocumentProductionRequestTypeViewModel.CreateWithDefaults();
		// The short id "MLAT" stays as written, while its displayed text comes from
		// MutualLegalAssistanceTreatyResource. Renaming the resource key would not change the id.
		documentproductionrequesttypeViewModel.ProgrammaticId = "MLAT";
		documentproductionrequesttypeViewModel.Description = Properties.Strings.MutualLegalAssistanceTreatyResource;
		documentproductionrequesttypesViewModel.Add(documentproductionrequesttypeViewModel);

		documentproductionrequesttypeViewModel = DocumentProductionRequestTypeViewModel.CreateWithDefaults();
		documentproductionrequesttypeViewModel.ProgrammaticId = "LettersRogatory";
		documentproductionrequesttypeViewModel.Description = Properties.Strings.LettersRogatoryResource;
		documentproductionrequesttypesViewModel.Add(documentproductionrequesttypeViewModel);

		return documentproductionrequesttypesViewModel;
	}
}
