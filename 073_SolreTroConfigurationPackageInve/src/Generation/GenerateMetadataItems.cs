/*
 * Runs thirty-seven AddMetadata methods against one IMetadata instance in a fixed order, so a
 * single call runs every listed generator.
 */
namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Generation;

public static class GenerateMetadataItems
{
	/// <summary>
	/// Each generator is invoked with static-call syntax rather than as an extension, which is
	/// equivalent, and the same metadata argument is passed unchanged to each. The returned
	/// collections are discarded, so whatever effect remains has to come through the metadata
	/// object.
	/// </summary>
	public static void GetMetadataItems(DataTypes.IMetadata metadata)
	{
		// A new generator needs its own line here. A generator class that is not listed is never
		// run from this method.
		_ = ChargedViolationStatusTypeViewModelAdd.AddMetadata(metadata);
		_ = ChargingPresentationPresentedToTypeViewModelAdd.AddMetadata(metadata);
		_ = CourtActivityAttachmentTypeViewModelAdd.AddMetadata(metadata);
		_ = CourtActivityTypeViewModelAdd.AddMetadata(metadata);
		_ = CourtVenueViewModelAdd.AddMetadata(metadata);
		_ =  DemandAppearanceTypeViewModelAdd.AddMetadata(metadata);
		_ = DetentionReleaseTypeViewModelAdd.AddMetadata(metadata);
		_ = DocumentProductionRequestTypeViewModelAdd.AddMetadata(metadata);
		_ = DocumentSourceTypeViewModelAdd.AddMetadata(metadata);
		_ = EntityIdentifierTypeViewModelAdd.AddMetadata(metadata);
		_ = EntityRoleTypeViewModelAdd.AddMetadata(metadata);
		_ = EvidenceEntityTypeViewModelAdd.AddMetadata(metadata);
		_ = EvidenceEvidenceTypeViewModelAdd.AddMetadata(metadata);
		_ = EvidenceTypeViewModelAdd.AddMetadata(metadata);
		_ = InvestigationReportEntityTypeViewModelAdd.AddMetadata(metadata);
		_ = InvestigationStatusTypeViewModelAdd.AddMetadata(metadata);
		_ = InvestigationSummaryReportAttachmentTypeViewModelAdd.AddMetadata(metadata);
		_ = InvestigationTypeViewModelAdd.AddMetadata(metadata);
		_ = JurorChallangeTypeViewModelAdd.AddMetadata(metadata);
		_ = JurorReasonToExcuseViewModelAdd.AddMetadata(metadata);
		_ = JurorStatusViewModelAdd.AddMetadata(metadata);
		_ = JurorVerdictViewModelAdd.AddMetadata(metadata);
		_ = LockStatusViewModelAdd.AddMetadata(metadata);
		_ = MotionRulingTypeViewModelAdd.AddMetadata(metadata);
		_ = MotionStageTypeViewModelAdd.AddMetadata(metadata);
		_ = MotionTypeViewModelAdd.AddMetadata(metadata);
		_ = PhoneTollTypeViewModelAdd.AddMetadata(metadata);
		_ = PiiRedactionTypeViewModelAdd.AddMetadata(metadata);
		_ = RulingTypeViewModelAdd.AddMetadata(metadata);
		_ = SearchWarrantBoxTypeViewModelAdd.AddMetadata(metadata);
		_ = SearchWarrantFileTypeViewModelAdd.AddMetadata(metadata);
		_ = SearchWarrantPersonRoleViewModelAdd.AddMetadata(metadata);
		_ = TrialAppealTypeViewModelAdd.AddMetadata(metadata);
		_ = TrialObjectionTypeViewModelAdd.AddMetadata(metadata);
		_ = TrialStatementTypeViewModelAdd.AddMetadata(metadata);
		_ = ViolationElementViewModelAdd.AddMetadata(metadata);
		_ = ViolationViewModelAdd.AddMetadata(metadata);
	}
}
