/*
 * Creates the EntityIdentifierType list of three history entries. Each gets an EntityRole in
 * addition to its id and localized description, and the entries are returned in insertion order.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Generation;

public static class EntityIdentifierTypeViewModelAdd
{
	public static IEnumerable<EntityIdentifierTypeViewModel> AddMetadata(this DataTypes.IMetadata metadata)
	{
		System.Collections.ObjectModel.ObservableCollection<EntityIdentifierTypeViewModel> entityidentifiertypesViewModel = new ObservableCollection<EntityIdentifierTypeViewModel>();
		// CreateList gets the collection before the three entries are added, and its return value
		// is discarded.
		_ = metadata.CreateList<EntityIdentifierTypeViewModel>("EntityIdentifierType", entityidentifiertypesViewModel);

		EntityIdentifierTypeViewModel entityidentifiertypeViewModel = EntityIdentifierTypeViewModel.CreateWithDefaults();
		entityidentifiertypeViewModel.ProgrammaticId = "BusinessHistory";
		entityidentifiertypeViewModel.Description = Properties.Strings.BusinessHistoryResource;
		// All three entries set EntityRole to "Subject", the same string as the first
		// ProgrammaticId in the EntityRoleType list. An entry that skips this setter keeps the
		// role CreateWithDefaults assigns.
		entityidentifiertypeViewModel.EntityRole = "Subject";
		entityidentifiertypesViewModel.Add(entityidentifiertypeViewModel);

		entityidentifiertypeViewModel = EntityIdentifierTypeViewModel.CreateWithDefaults();
		entityidentifiertypeViewModel.ProgrammaticId = "CriminalHistory";
		entityidentifiertypeViewModel.Description = Properties.Strings.CriminalHistoryResource;
		entityidentifiertypeViewModel.EntityRole = "Subject";
		entityidentifiertypesViewModel.Add(entityidentifiertypeViewModel);

		entityidentifiertypeViewModel = EntityIdentifierTypeViewModel.CreateWithDefaults();
		entityidentifiertypeViewModel.ProgrammaticId = "TaxHistory";
		entityidentifiertypeViewModel.Description = Properties.Strings.TaxHistoryResource;
		entityidentifiertypeViewModel.EntityRole = "Subject";
		entityidentifiertypesViewModel.Add(entityidentifiertypeViewModel);

		return entityidentifiertypesViewModel;
	}
}
