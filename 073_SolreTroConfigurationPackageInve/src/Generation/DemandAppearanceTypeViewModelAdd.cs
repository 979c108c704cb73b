/*
 * Builds the DemandAppearanceType lookup list as an ObservableCollection of two entries,
 * ArrestWarrant then Subpoena, each pairing a programmatic id with localized text from
 * Properties.Strings.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Generation;

public static class DemandAppearanceTypeViewModelAdd
{
	public static IEnumerable<DemandAppearanceTypeViewModel> AddMetadata(this DataTypes.IMetadata metadata)
	{
		System.Collections.ObjectModel.ObservableCollection<DemandAppearanceTypeViewModel> demandtypesViewModel = new ObservableCollection<DemandAppearanceTypeViewModel>();
		// The collection is still empty when it is passed to CreateList, and the call's result is
		// discarded. The entries below go into that same instance, which is what the method
		// returns.
		_ = metadata.CreateList<DemandAppearanceTypeViewModel>("DemandAppearanceType", demandtypesViewModel);

		DemandAppearanceTypeViewModel demandtypeViewModel = DemandAppearanceTypeViewModel.CreateWithDefaults();
		demandtypeViewModel.ProgrammaticId = "ArrestWarrant";
		demandtypeViewModel.Description = Properties.Strings.ArrestWarrantResource;
		demandtypesViewModel.Add(demandtypeViewModel);

		demandtypeViewModel = DemandAppearanceTypeViewModel.CreateWithDefaults();
		demandtypeViewModel.ProgrammaticId = "Subpoena";
		demandtypeViewModel.Description = Properties.Strings.SubpoenaResource;
		demandtypesViewModel.Add(demandtypeViewModel);

		return demandtypesViewModel;
	}
}
