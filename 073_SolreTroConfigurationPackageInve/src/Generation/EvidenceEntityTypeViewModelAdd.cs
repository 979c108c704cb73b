/*
 * Builds the EvidenceEntityType list of six id and description entries and returns the collection
 * in the order they were added.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Generation;

public static class EvidenceEntityTypeViewModelAdd
{
	public static IEnumerable<EvidenceEntityTypeViewModel> AddMetadata(this DataTypes.IMetadata metadata)
	{
		System.Collections.ObjectModel.ObservableCollection<EvidenceEntityTypeViewModel> evidenceentitytypesViewModel = new ObservableCollection<EvidenceEntityTypeViewModel>();
		// The name passed to CreateList is the type name without the ViewModel suffix, matching
		// the pattern in each AddMetadata method in these files.
		_ = metadata.CreateList<EvidenceEntityTypeViewModel>("EvidenceEntityType", evidenceentitytypesViewModel);

		EvidenceEntityTypeViewModel evidenceentitytypeViewModel = EvidenceEntityTypeViewModel.CreateWithDefaults();
		// Witness leads this list. The same id appears in EntityRoleType and
		// InvestigationReportEntityType, each built separately.
		evidenceentitytypeViewModel.ProgrammaticId = "Witness";
		evidenceentitytypeViewModel.Description = Properties.Strings.WitnessResource;
		evidenceentitytypesViewModel.Add(evidenceentitytypeViewModel);

		evidenceentitytypeViewModel = EvidenceEntityTypeViewModel.CreateWithDefaults();
		evidenceentitytypeViewModel.ProgrammaticId = "Author";
		evidenceentitytypeViewModel.Description = Properties.Strings.AuthorResource;
		evidenceentitytypesViewModel.Add(evidenceentitytypeViewModel);

		evidenceentitytypeViewModel = EvidenceEntityTypeViewModel.CreateWithDefaults();
		evidenceentitytypeViewModel.ProgrammaticId = "Signer";
		evidenceentitytypeViewModel.Description = Properties.Strings.SignerResource;
		evidenceentitytypesViewModel.Add(evidenceentitytypeViewModel);

		evidenceentitytypeViewModel = EvidenceEntityTypeViewModel.CreateWithDefaults();
		evidenceentitytypeViewModel.ProgrammaticId = "Mentioned";
		evidenceentitytypeViewModel.Description = Properties.Strings.MentionedResource;
		evidenceentitytypesViewModel.Add(evidenceentitytypeViewModel);

		evidenceentitytypeViewModel = EvidenceEntityTypeViewModel.CreateWithDefaults();
		// DocumentFrom and DocumentTo are separate entries with separate resources. The direction
		// is carried in the id, and no other property is set on either.
		evidenceentitytypeViewModel.ProgrammaticId = "DocumentFrom";
		evidenceentitytypeViewModel.Description = Properties.Strings.DocumentFromResource;
		evidenceentitytypesViewModel.Add(evidenceentitytypeViewModel);

		evidenceentitytypeViewModel = EvidenceEntityTypeViewModel.CreateWithDefaults();
		evidenceentitytypeViewModel.ProgrammaticId = "DocumentTo";
		evidenceentitytypeViewModel.Description = Properties.Strings.DocumentToResource;
		evidenceentitytypesViewModel.Add(evidenceentitytypeViewModel);

		// The returned collection is the same object passed to CreateList, now holding all six
		// entries.
		return evidenceentitytypesViewModel;
	}
}
