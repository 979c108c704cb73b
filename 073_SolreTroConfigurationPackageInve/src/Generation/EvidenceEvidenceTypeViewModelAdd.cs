/*
 * Creates the two-entry EvidenceEvidenceType list, Related then Attached, and returns it.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Generation;

public static class EvidenceEvidenceTypeViewModelAdd
{
	public static IEnumerable<EvidenceEvidenceTypeViewModel> AddMetadata(this DataTypes.IMetadata metadata)
	{
		System.Collections.ObjectModel.ObservableCollection<EvidenceEvidenceTypeViewModel> evidenceevidencetypesViewModel = new ObservableCollection<EvidenceEvidenceTypeViewModel>();
		// The collection reaches CreateList empty and the call's result is discarded. The two
		// entries are appended to the same instance afterwards.
		_ = metadata.CreateList<EvidenceEvidenceTypeViewModel>("EvidenceEvidenceType", evidenceevidencetypesViewModel);

		EvidenceEvidenceTypeViewModel evidenceevidencetypeViewModel = EvidenceEvidenceTypeViewModel.CreateWithDefaults();
		evidenceevidencetypeViewModel.ProgrammaticId = "Related";
		evidenceevidencetypeViewModel.Description = Properties.Strings.RelatedResource;
		evidenceevidencetypesViewModel.Add(evidenceevidencetypeViewModel);

		evidenceevidencetypeViewModel = EvidenceEvidenceTypeViewModel.CreateWithDefaults();
		// Attached follows Related, so it sits at index 1 of the returned collection. Reordering
		// these blocks changes the order any consumer enumerates.
		evidenceevidencetypeViewModel.ProgrammaticId = "Attached";
		evidenceevidencetypeViewModel.Description = Properties.Strings.AttachedResource;
		evidenceevidencetypesViewModel.Add(evidenceevidencetypeViewModel);

		return evidenceevidencetypesViewModel;
	}
}
