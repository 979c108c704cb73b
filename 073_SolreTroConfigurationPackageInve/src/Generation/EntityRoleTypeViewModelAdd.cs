/*
 * Builds the EntityRoleType list of six roles in the order Subject, Witness, TrialWitness, Asset,
 * CW, CI. Each pairs a programmatic id with localized text.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Generation;

public static class EntityRoleTypeViewModelAdd
{
	public static IEnumerable<EntityRoleTypeViewModel> AddMetadata(this DataTypes.IMetadata metadata)
	{
		System.Collections.ObjectModel.ObservableCollection<EntityRoleTypeViewModel> entityroletypesViewModel = new ObservableCollection<EntityRoleTypeViewModel>();
		_ = metadata.CreateList<EntityRoleTypeViewModel>("EntityRoleType", entityroletypesViewModel);

		EntityRoleTypeViewModel entityroletypeViewModel = EntityRoleTypeViewModel.CreateWithDefaults();
		// "Subject" is also the EntityRole string every EntityIdentifierType entry uses. Changing
		// this id would leave those entries holding a string that no role in this list has.
		entityroletypeViewModel.ProgrammaticId = "Subject";
		entityroletypeViewModel.Description = Properties.Strings.SubjectResource;
		entityroletypesViewModel.Add(entityroletypeViewModel);

		entityroletypeViewModel = EntityRoleTypeViewModel.CreateWithDefaults();
		// "Witness" with WitnessResource also appears as an id in the EvidenceEntityType and
		// InvestigationReportEntityType lists, each built there as its own entry.
		entityroletypeViewModel.ProgrammaticId = "Witness";
		entityroletypeViewModel.Description = Properties.Strings.WitnessResource;
		entityroletypesViewModel.Add(entityroletypeViewModel);

		entityroletypeViewModel = EntityRoleTypeViewModel.CreateWithDefaults();
		entityroletypeViewModel.ProgrammaticId = "TrialWitness";
		entityroletypeViewModel.Description = Properties.Strings.TrialWitnessResource;
		entityroletypesViewModel.Add(entityroletypeViewModel);

		entityroletypeViewModel = EntityRoleTypeViewModel.CreateWithDefaults();
		entityroletypeViewModel.ProgrammaticId = "Asset";
		entityroletypeViewModel.Description = Properties.Strings.AssetResource;
		entityroletypesViewModel.Add(entityroletypeViewModel);

		entityroletypeViewModel = EntityRoleTypeViewModel.CreateWithDefaults();
		// The two-letter ids "CW" and "CI" are kept short, while their descriptions come from the
		// CooperatingWitness and CooperatingIndividual resources.
		entityroletypeViewModel.ProgrammaticId = "CW";
		entityroletypeViewModel.Description = Properties.Strings.CooperatingWitnessResource;
		entityroletypesViewModel.Add(entityroletypeViewModel);

		entityroletypeViewModel = EntityRoleTypeViewModel.CreateWithDefaults();
		entityroletypeViewModel.ProgrammaticId = "CI";
		entityroletypeViewModel.Description = Properties.Strings.CooperatingIndividualResource;
		entityroletypesViewModel.Add(entityroletypeViewModel);

		return entityroletypesViewModel;
	}
}
