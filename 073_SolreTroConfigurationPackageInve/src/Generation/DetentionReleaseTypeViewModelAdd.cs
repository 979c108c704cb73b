/*
 * Fills the DetentionReleaseType lookup list with three entries, Detained, Released and
 * ReleasedonBond, in that order, and returns the collection.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Generation;

public static class DetentionReleaseTypeViewModelAdd
{
	public static IEnumerable<DetentionReleaseTypeViewModel> AddMetadata(this DataTypes.IMetadata metadata)
	{
		// ObservableCollection raises CollectionChanged on each Add, so anything observing this
		// instance sees the three entries appear one at a time, in insertion order.
		System.Collections.ObjectModel.ObservableCollection<DetentionReleaseTypeViewModel> detentionreleasetypesViewModel = new ObservableCollection<DetentionReleaseTypeViewModel>();
		// CreateList receives the collection before any entry exists. Its return value is dropped,
		// and the method relies only on the local reference.
		_ = metadata.CreateList<DetentionReleaseTypeViewModel>("DetentionReleaseType", detentionreleasetypesViewModel);

		DetentionReleaseTypeViewModel detentionreleasetypeViewModel = DetentionReleaseTypeViewModel.CreateWithDefaults();
		detentionreleasetypeViewModel.ProgrammaticId = "Detained";
		detentionreleasetypeViewModel.Description = Properties.Strings.DetainedResource;
		detentionreleasetypesViewModel.Add(detentionreleasetypeViewModel);

		detentionreleasetypeViewModel = DetentionReleaseTypeViewModel.CreateWithDefaults();
		detentionreleasetypeViewModel.ProgrammaticId = "Released";
		detentionreleasetypeViewModel.Description = Properties.Strings.ReleasedResource;
		detentionreleasetypesViewModel.Add(detentionreleasetypeViewModel);

		detentionreleasetypeViewModel = DetentionReleaseTypeViewModel.CreateWithDefaults();
		detentionreleasetypeViewModel.ProgrammaticId = "ReleasedonBond";
		detentionreleasetypeViewModel.Description = Properties.Strings.ReleasedOnBondResource;
		detentionreleasetypesViewModel.Add(detentionreleasetypeViewModel);

		return detentionreleasetypesViewModel;
	}
}
