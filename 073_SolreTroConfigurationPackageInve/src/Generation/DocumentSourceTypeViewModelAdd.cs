/*
 * Builds the DocumentSourceType list of five entries. Besides the id and localized description,
 * four of them also set SourceObject to a string equal to their own id.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Generation;

public static class DocumentSourceTypeViewModelAdd
{
	public static IEnumerable<DocumentSourceTypeViewModel> AddMetadata(this DataTypes.IMetadata metadata)
	{
		System.Collections.ObjectModel.ObservableCollection<DocumentSourceTypeViewModel> documentsourcetypesViewModel = new ObservableCollection<DocumentSourceTypeViewModel>();
		// As in the other AddMetadata methods, the collection reaches CreateList empty, and
		// entries are appended afterwards to the same instance that is returned.
		_ = metadata.CreateList<DocumentSourceTypeViewModel>("DocumentSourceType", documentsourcetypesViewModel);

		// PublicDocument is the only entry here that leaves SourceObject at whatever
		// CreateWithDefaults gave it, so code reading SourceObject sees the default for this one.
		DocumentSourceTypeViewModel documentsourcetypeViewModel = DocumentSourceTypeViewModel.CreateWithDefaults();
		documentsourcetypeViewModel.ProgrammaticId = "PublicDocument";
		documentsourcetypeViewModel.Description = Properties.Strings.PublicDocumentResource;
		documentsourcetypesViewModel.Add(documentsourcetypeViewModel);

		documentsourcetypeViewModel = DocumentSourceTypeViewModel.CreateWithDefaults();
		documentsourcetypeViewModel.ProgrammaticId = "InvestigationReport";
		documentsourcetypeViewModel.Description = Properties.Strings.InvestigationReportResource;
		// From here on, SourceObject repeats the ProgrammaticId exactly, for example
		// "InvestigationReport" for both. The EvidenceType list also uses "InvestigationReport" as
		// an id and as an EvidenceObjectType.
		documentsourcetypeViewModel.SourceObject = "InvestigationReport";
		documentsourcetypesViewModel.Add(documentsourcetypeViewModel);

		documentsourcetypeViewModel = DocumentSourceTypeViewModel.CreateWithDefaults();
		documentsourcetypeViewModel.ProgrammaticId = "DocumentProductionRequest";
		documentsourcetypeViewModel.Description = Properties.Strings.DocumentProductionRequestResource;
		documentsourcetypeViewModel.SourceObject = "DocumentProductionRequest";
		documentsourcetypesViewModel.Add(documentsourcetypeViewModel);

		documentsourcetypeViewModel = DocumentSourceTypeViewModel.CreateWithDefaults();
		documentsourcetypeViewModel.ProgrammaticId = "SearchWarrant";
		documentsourcetypeViewModel.Description = Properties.Strings.SearchWarrantResource;
		documentsourcetypeViewModel.SourceObject = "SearchWarrant";
		documentsourcetypesViewModel.Add(documentsourcetypeViewModel);

		documentsourcetypeViewModel = DocumentSourceTypeViewModel.CreateWithDefaults();
		documentsourcetypeViewModel.ProgrammaticId = "MailCover";
		documentsourcetypeViewModel.Description = Properties.Strings.MailCoverResource;
		documentsourcetypeViewModel.SourceObject = "MailCover";
		documentsourcetypesViewModel.Add(documentsourcetypeViewModel);

		return documentsourcetypesViewModel;
	}
}
