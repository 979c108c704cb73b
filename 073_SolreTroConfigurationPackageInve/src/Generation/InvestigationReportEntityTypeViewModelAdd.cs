/*
 * Builds the InvestigationReportEntityType list of five entries, Interviewee, Interviewer,
 * Witness, Present and Location. Each has a programmatic id and localized text, and they are
 * returned in that order.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Generation;

public static class InvestigationReportEntityTypeViewModelAdd
{
	public static IEnumerable<InvestigationReportEntityTypeViewModel> AddMetadata(this DataTypes.IMetadata metadata)
	{
		// A new collection is created on every call, so calling AddMetadata twice yields two
		// separate collections and two CreateList calls with the same name.
		System.Collections.ObjectModel.ObservableCollection<InvestigationReportEntityTypeViewModel> investigationreportentitytypesViewModel = new ObservableCollection<InvestigationReportEntityTypeViewModel>();
		_ = metadata.CreateList<InvestigationReportEntityTypeViewModel>("InvestigationReportEntityType", investigationreportentitytypesViewModel);

		// Each entry begins with CreateWithDefaults. Its other properties keep those defaults
		// because only the id and description are set.
		InvestigationReportEntityTypeViewModel investigationreportentitytypeViewModel = InvestigationReportEntityTypeViewModel.CreateWithDefaults();
		investigationreportentitytypeViewModel.ProgrammaticId = "Interviewee";
		investigationreportentitytypeViewModel.Description = Properties.Strings.IntervieweeResource;
		investigationreportentitytypesViewModel.Add(investigationreportentitytypeViewModel);

		investigationreportentitytypeViewModel = InvestigationReportEntityTypeViewModel.CreateWithDefaults();
		investigationreportentitytypeViewModel.ProgrammaticId = "Interviewer";
		investigationreportentitytypeViewModel.Description = Properties.Strings.InterviewerResource;
		investigationreportentitytypesViewModel.Add(investigationreportentitytypeViewModel);

		investigationreportentitytypeViewModel = InvestigationReportEntityTypeViewModel.CreateWithDefaults();
		// "Witness" reuses WitnessResource, the same description resource used by the Witness
		// entries in EntityRoleType and EvidenceEntityType.
		investigationreportentitytypeViewModel.ProgrammaticId = "Witness";
		investigationreportentitytypeViewModel.Description = Properties.Strings.WitnessResource;
		investigationreportentitytypesViewModel.Add(investigationreportentitytypeViewModel);

		investigationreportentitytypeViewModel = InvestigationReportEntityTypeViewModel.CreateWithDefaults();
		investigationreportentitytypeViewModel.ProgrammaticId = "Present";
		investigationreportentitytypeViewModel.Description = Properties.Strings.PresentResource;
		investigationreportentitytypesViewModel.Add(investigationreportentitytypeViewModel);

		investigationreportentitytypeViewModel = InvestigationReportEntityTypeViewModel.CreateWithDefaults();
		// Location is the last entry. A new entry added after its Add call would become the sixth
		// item of the returned collection.
		investigationreportentitytypeViewModel.ProgrammaticId = "Location";
		investigationreportentitytypeViewModel.Description = Properties.Strings.LocationResource;
		investigationreportentitytypesViewModel.Add(investigationreportentitytypeViewModel);

		return investigationreportentitytypesViewModel;
	}
}
