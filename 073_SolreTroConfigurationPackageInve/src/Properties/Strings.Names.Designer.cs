namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties {
    public partial class Strings {
        
        /// <summary>
        ///   Looks up a localized string similar to Search Warrant.
        /// </summary>
        public static string SearchWarrantGroup {
            get {
                return ResourceManager.GetString("SearchWarrantGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General.
        /// </summary>
        public static string GeneralGroup {
            get {
                return ResourceManager.GetString("GeneralGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tags.
        /// </summary>
        public static string Tags {
            get {
                return ResourceManager.GetString("Tags", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Seized By.
        /// </summary>
        public static string SeizedBy {
            get {
                return ResourceManager.GetString("SeizedBy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Item Photos.
        /// </summary>
        public static string Photos {
            get {
                return ResourceManager.GetString("Photos", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Notes.
        /// </summary>
        public static string Notes {
            get {
                return ResourceManager.GetString("Notes", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detail Description.
        /// </summary>
        public static string MetadataItemObjectDetailDescription {
            get {
                return ResourceManager.GetString("MetadataItemObjectDetailDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string MetadataItemName {
            get {
                return ResourceManager.GetString("MetadataItemName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Description.
        /// </summary>
        public static string MetadataItemDescription {
            get {
                return ResourceManager.GetString("MetadataItemDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trial Appeals.
        /// </summary>
        public static string LabelChargedEntityTrialTrialAppeals {
            get {
                return ResourceManager.GetString("LabelChargedEntityTrialTrialAppeals", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trial.
        /// </summary>
        public static string LabelChargedEntityTrialTrial {
            get {
                return ResourceManager.GetString("LabelChargedEntityTrialTrial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search Warrant Property Seized Group.
        /// </summary>
        public static string InvestigationItemSearchWarrantPropertySeizedGroup {
            get {
                return ResourceManager.GetString("InvestigationItemSearchWarrantPropertySeizedGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search Warrant Box.
        /// </summary>
        public static string InvestigationItemSearchWarrantBox {
            get {
                return ResourceManager.GetString("InvestigationItemSearchWarrantBox", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search Warrant Area.
        /// </summary>
        public static string InvestigationItemSearchWarrantArea {
            get {
                return ResourceManager.GetString("InvestigationItemSearchWarrantArea", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Found By.
        /// </summary>
        public static string FoundBy {
            get {
                return ResourceManager.GetString("FoundBy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Related Entity Evidences.
        /// </summary>
        public static string EvidenceEntityTypeRelatedEntityEvidences {
            get {
                return ResourceManager.GetString("EvidenceEntityTypeRelatedEntityEvidences", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entities.
        /// </summary>
        public static string Entities {
            get {
                return ResourceManager.GetString("Entities", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Description.
        /// </summary>
        public static string DisplayDescription {
            get {
                return ResourceManager.GetString("DisplayDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detention Hearings.
        /// </summary>
        public static string DetentionReleaseTypeViewModel_DetentionHearings {
            get {
                return ResourceManager.GetString("DetentionReleaseTypeViewModel_DetentionHearings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detail Description.
        /// </summary>
        public static string DetailDescription {
            get {
                return ResourceManager.GetString("DetailDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Charging Presentation Presented To Type.
        /// </summary>
        public static string ChargingPresentationViewModel_ChargingPresentationPresentedToType_Label {
            get {
                return ResourceManager.GetString("ChargingPresentationViewModel_ChargingPresentationPresentedToType_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Charged Entities.
        /// </summary>
        public static string ChargingPresentationViewModel_ChargedEntities_Label {
            get {
                return ResourceManager.GetString("ChargingPresentationViewModel_ChargedEntities_Label", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Investigation Document Exports.
        /// </summary>
        public static string AssociationInvestigationDocumentExportPluralName {
            get {
                return ResourceManager.GetString("AssociationInvestigationDocumentExportPluralName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Visible For.
        /// </summary>
        public static string VisibleForGroup {
            get {
                return ResourceManager.GetString("VisibleForGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Main.
        /// </summary>
        public static string TabMainGroupName {
            get {
                return ResourceManager.GetString("TabMainGroupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Documents.
        /// </summary>
        public static string P16050_DocumentSourceDocumentsPropertyLabel {
            get {
                return ResourceManager.GetString("P16050_DocumentSourceDocumentsPropertyLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string Description {
            get {
                return ResourceManager.GetString("Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Charged Entity Trial.
        /// </summary>
        public static string GroupChargedEntityTrial {
            get {
                return ResourceManager.GetString("GroupChargedEntityTrial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Where Found.
        /// </summary>
        public static string WhereFound {
            get {
                return ResourceManager.GetString("WhereFound", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string ValueX {
            get {
                return ResourceManager.GetString("ValueX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Description.
        /// </summary>
        public static string TheQueueItemDescriptionForDisplayBasedOnTheQueueItem {
            get {
                return ResourceManager.GetString("TheQueueItemDescriptionForDisplayBasedOnTheQueueItem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detail Description.
        /// </summary>
        public static string TheDetailFromTheQueueItemIfAny {
            get {
                return ResourceManager.GetString("TheDetailFromTheQueueItemIfAny", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string TheDescriptionXX {
            get {
                return ResourceManager.GetString("TheDescriptionXX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trial Objections.
        /// </summary>
        public static string TestifyingWitnessQuestionTrialObjectionLabel {
            get {
                return ResourceManager.GetString("TestifyingWitnessQuestionTrialObjectionLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Testifying Witnesses.
        /// </summary>
        public static string TestifyingWitnessQuestionTestifyingWitnessLabel {
            get {
                return ResourceManager.GetString("TestifyingWitnessQuestionTestifyingWitnessLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Testifying Witness Redirect Question.
        /// </summary>
        public static string TestifyingWitnessQuestionRedirectQuestionLabel {
            get {
                return ResourceManager.GetString("TestifyingWitnessQuestionRedirectQuestionLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Question.
        /// </summary>
        public static string TestifyingWitnessQuestionQuestionLabel {
            get {
                return ResourceManager.GetString("TestifyingWitnessQuestionQuestionLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Order.
        /// </summary>
        public static string TestifyingWitnessQuestionOrderLabel {
            get {
                return ResourceManager.GetString("TestifyingWitnessQuestionOrderLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Testifying Witness Direct Question.
        /// </summary>
        public static string TestifyingWitnessQuestionDirectQuestionLabel {
            get {
                return ResourceManager.GetString("TestifyingWitnessQuestionDirectQuestionLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Court Evidences.
        /// </summary>
        public static string TestifyingWitnessQuestionCourtEvidenceLabel {
            get {
                return ResourceManager.GetString("TestifyingWitnessQuestionCourtEvidenceLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Court Activity Attachments.
        /// </summary>
        public static string TestifyingWitnessQuestionCourtActivityAttachmentLabel {
            get {
                return ResourceManager.GetString("TestifyingWitnessQuestionCourtActivityAttachmentLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Charged Entity Violation Elements.
        /// </summary>
        public static string TestifyingWitnessQuestionChargedEntityViolationElementLabel {
            get {
                return ResourceManager.GetString("TestifyingWitnessQuestionChargedEntityViolationElementLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asked.
        /// </summary>
        public static string TestifyingWitnessQuestionAskedLabel {
            get {
                return ResourceManager.GetString("TestifyingWitnessQuestionAskedLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Testifying Witness Anticipated Cross Question.
        /// </summary>
        public static string TestifyingWitnessQuestionAnticipatedCrossQuestionLabel {
            get {
                return ResourceManager.GetString("TestifyingWitnessQuestionAnticipatedCrossQuestionLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Answer.
        /// </summary>
        public static string TestifyingWitnessQuestionAnswerLabel {
            get {
                return ResourceManager.GetString("TestifyingWitnessQuestionAnswerLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General.
        /// </summary>
        public static string PropertyGroupLabelGeneralGroup {
            get {
                return ResourceManager.GetString("PropertyGroupLabelGeneralGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Possible Taint.
        /// </summary>
        public static string PossibleTaint {
            get {
                return ResourceManager.GetString("PossibleTaint", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to General.
        /// </summary>
        public static string P16050_GeneralGroupName {
            get {
                return ResourceManager.GetString("P16050_GeneralGroupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Description.
        /// </summary>
        public static string P16050_DocumentSourceTypeDisplayDescriptionPropertyLabel {
            get {
                return ResourceManager.GetString("P16050_DocumentSourceTypeDisplayDescriptionPropertyLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detail Description.
        /// </summary>
        public static string P16050_DocumentSourceTypeDetailDescriptionPropertyLabel {
            get {
                return ResourceManager.GetString("P16050_DocumentSourceTypeDetailDescriptionPropertyLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string P16050_DocumentSourceTypeDescriptionPropertyLabel {
            get {
                return ResourceManager.GetString("P16050_DocumentSourceTypeDescriptionPropertyLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter detail description.
        /// </summary>
        public static string MetadataItemObjectDetailDescriptionWatermark {
            get {
                return ResourceManager.GetString("MetadataItemObjectDetailDescriptionWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detail Description.
        /// </summary>
        public static string MetadataItemObjectDetailDescriptionDescription {
            get {
                return ResourceManager.GetString("MetadataItemObjectDetailDescriptionDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter description.
        /// </summary>
        public static string MetadataItemNameWatermark {
            get {
                return ResourceManager.GetString("MetadataItemNameWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter display description.
        /// </summary>
        public static string MetadataItemDescriptionWatermark {
            get {
                return ResourceManager.GetString("MetadataItemDescriptionWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Description.
        /// </summary>
        public static string MetadataItemDescriptionDescription {
            get {
                return ResourceManager.GetString("MetadataItemDescriptionDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In Custody.
        /// </summary>
        public static string LabelChargedEntityTrialInCustody {
            get {
                return ResourceManager.GetString("LabelChargedEntityTrialInCustody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Description.
        /// </summary>
        public static string LabelChargedEntityTrialDisplayDescription {
            get {
                return ResourceManager.GetString("LabelChargedEntityTrialDisplayDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detail Description.
        /// </summary>
        public static string LabelChargedEntityTrialDetailDescription {
            get {
                return ResourceManager.GetString("LabelChargedEntityTrialDetailDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Item Number.
        /// </summary>
        public static string ItemNumber {
            get {
                return ResourceManager.GetString("ItemNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Require Reason Description.
        /// </summary>
        public static string DocumentExportReasonDisplayNameRequireReasonDescriptionPropertyName {
            get {
                return ResourceManager.GetString("DocumentExportReasonDisplayNameRequireReasonDescriptionPropertyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow Not Discoverable.
        /// </summary>
        public static string DocumentExportReasonDisplayNameAllowNotDiscoverablePropertyName {
            get {
                return ResourceManager.GetString("DocumentExportReasonDisplayNameAllowNotDiscoverablePropertyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow Grand Jury.
        /// </summary>
        public static string DocumentExportReasonDisplayNameAllowGrandJuryPropertyName {
            get {
                return ResourceManager.GetString("DocumentExportReasonDisplayNameAllowGrandJuryPropertyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Description.
        /// </summary>
        public static string DisplayDescriptionLabel {
            get {
                return ResourceManager.GetString("DisplayDescriptionLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Description.
        /// </summary>
        public static string DisplayDescriptionDisplayName {
            get {
                return ResourceManager.GetString("DisplayDescriptionDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Description.
        /// </summary>
        public static string DisplayDescriptionDescription {
            get {
                return ResourceManager.GetString("DisplayDescriptionDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Description.
        /// </summary>
        public static string DetentionReleaseTypeViewModel_DisplayDescription_In8UIPropertyLabel {
            get {
                return ResourceManager.GetString("DetentionReleaseTypeViewModel_DisplayDescription_In8UIPropertyLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detail Description.
        /// </summary>
        public static string DetentionReleaseTypeViewModel_DetailDescription_In8UIPropertyLabel {
            get {
                return ResourceManager.GetString("DetentionReleaseTypeViewModel_DetailDescription_In8UIPropertyLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string DetentionReleaseTypeViewModel_Description_In8UIPropertyLabel {
            get {
                return ResourceManager.GetString("DetentionReleaseTypeViewModel_Description_In8UIPropertyLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detention Release Type.
        /// </summary>
        public static string DetentionReleaseTypeViewModelGroupName {
            get {
                return ResourceManager.GetString("DetentionReleaseTypeViewModelGroupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detail Description.
        /// </summary>
        public static string DetailDescriptionLabel {
            get {
                return ResourceManager.GetString("DetailDescriptionLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detail Description.
        /// </summary>
        public static string DetailDescriptionDisplayName {
            get {
                return ResourceManager.GetString("DetailDescriptionDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detail Description.
        /// </summary>
        public static string DetailDescriptionDescription {
            get {
                return ResourceManager.GetString("DetailDescriptionDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string DescriptionDisplayName {
            get {
                return ResourceManager.GetString("DescriptionDisplayName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contraband.
        /// </summary>
        public static string Contraband {
            get {
                return ResourceManager.GetString("Contraband", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Witness.
        /// </summary>
        public static string WitnessResource {
            get {
                return ResourceManager.GetString("WitnessResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trial Statements.
        /// </summary>
        public static string TrialStatementTypeTrialStatementsLabel {
            get {
                return ResourceManager.GetString("TrialStatementTypeTrialStatementsLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Description.
        /// </summary>
        public static string TrialStatementTypeDisplayTextLabel {
            get {
                return ResourceManager.GetString("TrialStatementTypeDisplayTextLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detail Description.
        /// </summary>
        public static string TrialStatementTypeDetailTextLabel {
            get {
                return ResourceManager.GetString("TrialStatementTypeDetailTextLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string TrialStatementTypeDescriptionDescriptionLabel {
            get {
                return ResourceManager.GetString("TrialStatementTypeDescriptionDescriptionLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Details.
        /// </summary>
        public static string Details {
            get {
                return ResourceManager.GetString("Details", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter where found.
        /// </summary>
        public static string WhereFound_Watermark {
            get {
                return ResourceManager.GetString("WhereFound_Watermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Where Found.
        /// </summary>
        public static string WhereFound_Description {
            get {
                return ResourceManager.GetString("WhereFound_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter in custody.
        /// </summary>
        public static string WatermarkChargedEntityTrialInCustody {
            get {
                return ResourceManager.GetString("WatermarkChargedEntityTrialInCustody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter display description.
        /// </summary>
        public static string WatermarkChargedEntityTrialDisplayDescription {
            get {
                return ResourceManager.GetString("WatermarkChargedEntityTrialDisplayDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter detail description.
        /// </summary>
        public static string WatermarkChargedEntityTrialDetailDescription {
            get {
                return ResourceManager.GetString("WatermarkChargedEntityTrialDetailDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter trial statements.
        /// </summary>
        public static string TrialStatementTypeTrialStatementsWatermark {
            get {
                return ResourceManager.GetString("TrialStatementTypeTrialStatementsWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trial Statements.
        /// </summary>
        public static string TrialStatementTypeTrialStatementsDescription {
            get {
                return ResourceManager.GetString("TrialStatementTypeTrialStatementsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter display description.
        /// </summary>
        public static string TrialStatementTypeDisplayTextWatermark {
            get {
                return ResourceManager.GetString("TrialStatementTypeDisplayTextWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Description.
        /// </summary>
        public static string TrialStatementTypeDisplayTextDescription {
            get {
                return ResourceManager.GetString("TrialStatementTypeDisplayTextDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter detail description.
        /// </summary>
        public static string TrialStatementTypeDetailTextWatermark {
            get {
                return ResourceManager.GetString("TrialStatementTypeDetailTextWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detail Description.
        /// </summary>
        public static string TrialStatementTypeDetailTextDescription {
            get {
                return ResourceManager.GetString("TrialStatementTypeDetailTextDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter description.
        /// </summary>
        public static string TrialStatementTypeDescriptionDescriptionWatermark {
            get {
                return ResourceManager.GetString("TrialStatementTypeDescriptionDescriptionWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string TrialStatementTypeDescriptionDescriptionDescription {
            get {
                return ResourceManager.GetString("TrialStatementTypeDescriptionDescriptionDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trial Statement Type.
        /// </summary>
        public static string TrialStatementTypeDescription {
            get {
                return ResourceManager.GetString("TrialStatementTypeDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trial Objection Type.
        /// </summary>
        public static string TrialDecisionObjectY {
            get {
                return ResourceManager.GetString("TrialDecisionObjectY", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter trial objections.
        /// </summary>
        public static string TestifyingWitnessQuestionTrialObjectionWatermark {
            get {
                return ResourceManager.GetString("TestifyingWitnessQuestionTrialObjectionWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trial Objections.
        /// </summary>
        public static string TestifyingWitnessQuestionTrialObjectionDescription {
            get {
                return ResourceManager.GetString("TestifyingWitnessQuestionTrialObjectionDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter testifying witnesses.
        /// </summary>
        public static string TestifyingWitnessQuestionTestifyingWitnessWatermark {
            get {
                return ResourceManager.GetString("TestifyingWitnessQuestionTestifyingWitnessWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Testifying Witnesses.
        /// </summary>
        public static string TestifyingWitnessQuestionTestifyingWitnessDescription {
            get {
                return ResourceManager.GetString("TestifyingWitnessQuestionTestifyingWitnessDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter testifying witness redirect question.
        /// </summary>
        public static string TestifyingWitnessQuestionRedirectQuestionWatermark {
            get {
                return ResourceManager.GetString("TestifyingWitnessQuestionRedirectQuestionWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Testifying Witness Redirect Question.
        /// </summary>
        public static string TestifyingWitnessQuestionRedirectQuestionDescription {
            get {
                return ResourceManager.GetString("TestifyingWitnessQuestionRedirectQuestionDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter question.
        /// </summary>
        public static string TestifyingWitnessQuestionQuestionWatermark {
            get {
                return ResourceManager.GetString("TestifyingWitnessQuestionQuestionWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Question.
        /// </summary>
        public static string TestifyingWitnessQuestionQuestionDescription {
            get {
                return ResourceManager.GetString("TestifyingWitnessQuestionQuestionDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter order.
        /// </summary>
        public static string TestifyingWitnessQuestionOrderWatermark {
            get {
                return ResourceManager.GetString("TestifyingWitnessQuestionOrderWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Order.
        /// </summary>
        public static string TestifyingWitnessQuestionOrderDescription {
            get {
                return ResourceManager.GetString("TestifyingWitnessQuestionOrderDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter testifying witness direct question.
        /// </summary>
        public static string TestifyingWitnessQuestionDirectQuestionWatermark {
            get {
                return ResourceManager.GetString("TestifyingWitnessQuestionDirectQuestionWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Testifying Witness Direct Question.
        /// </summary>
        public static string TestifyingWitnessQuestionDirectQuestionDescription {
            get {
                return ResourceManager.GetString("TestifyingWitnessQuestionDirectQuestionDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter court evidences.
        /// </summary>
        public static string TestifyingWitnessQuestionCourtEvidenceWatermark {
            get {
                return ResourceManager.GetString("TestifyingWitnessQuestionCourtEvidenceWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Court Evidences.
        /// </summary>
        public static string TestifyingWitnessQuestionCourtEvidenceDescription {
            get {
                return ResourceManager.GetString("TestifyingWitnessQuestionCourtEvidenceDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter court activity attachments.
        /// </summary>
        public static string TestifyingWitnessQuestionCourtActivityAttachmentWatermark {
            get {
                return ResourceManager.GetString("TestifyingWitnessQuestionCourtActivityAttachmentWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Court Activity Attachments.
        /// </summary>
        public static string TestifyingWitnessQuestionCourtActivityAttachmentDescription {
            get {
                return ResourceManager.GetString("TestifyingWitnessQuestionCourtActivityAttachmentDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter charged entity violation elements.
        /// </summary>
        public static string TestifyingWitnessQuestionChargedEntityViolationElementWatermark {
            get {
                return ResourceManager.GetString("TestifyingWitnessQuestionChargedEntityViolationElementWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Charged Entity Violation Elements.
        /// </summary>
        public static string TestifyingWitnessQuestionChargedEntityViolationElementDescription {
            get {
                return ResourceManager.GetString("TestifyingWitnessQuestionChargedEntityViolationElementDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter asked.
        /// </summary>
        public static string TestifyingWitnessQuestionAskedWatermark {
            get {
                return ResourceManager.GetString("TestifyingWitnessQuestionAskedWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asked.
        /// </summary>
        public static string TestifyingWitnessQuestionAskedDescription {
            get {
                return ResourceManager.GetString("TestifyingWitnessQuestionAskedDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter testifying witness anticipated cross question.
        /// </summary>
        public static string TestifyingWitnessQuestionAnticipatedCrossQuestionWatermark {
            get {
                return ResourceManager.GetString("TestifyingWitnessQuestionAnticipatedCrossQuestionWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Testifying Witness Anticipated Cross Question.
        /// </summary>
        public static string TestifyingWitnessQuestionAnticipatedCrossQuestionDescription {
            get {
                return ResourceManager.GetString("TestifyingWitnessQuestionAnticipatedCrossQuestionDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter answer.
        /// </summary>
        public static string TestifyingWitnessQuestionAnswerWatermark {
            get {
                return ResourceManager.GetString("TestifyingWitnessQuestionAnswerWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Answer.
        /// </summary>
        public static string TestifyingWitnessQuestionAnswerDescription {
            get {
                return ResourceManager.GetString("TestifyingWitnessQuestionAnswerDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subpoena.
        /// </summary>
        public static string SubpoenaResource {
            get {
                return ResourceManager.GetString("SubpoenaResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search Warrant Item.
        /// </summary>
        public static string SearchWarrant {
            get {
                return ResourceManager.GetString("SearchWarrant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter possible taint.
        /// </summary>
        public static string PossibleTaint_Watermark {
            get {
                return ResourceManager.GetString("PossibleTaint_Watermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Possible Taint.
        /// </summary>
        public static string PossibleTaint_Description {
            get {
                return ResourceManager.GetString("PossibleTaint_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Source Type.
        /// </summary>
        public static string P16050_DocumentSourceTypeSingularName {
            get {
                return ResourceManager.GetString("P16050_DocumentSourceTypeSingularName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter display description.
        /// </summary>
        public static string P16050_DocumentSourceTypeDisplayDescriptionPropertyWatermark {
            get {
                return ResourceManager.GetString("P16050_DocumentSourceTypeDisplayDescriptionPropertyWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Description.
        /// </summary>
        public static string P16050_DocumentSourceTypeDisplayDescriptionPropertyDescription {
            get {
                return ResourceManager.GetString("P16050_DocumentSourceTypeDisplayDescriptionPropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter detail description.
        /// </summary>
        public static string P16050_DocumentSourceTypeDetailDescriptionPropertyWatermark {
            get {
                return ResourceManager.GetString("P16050_DocumentSourceTypeDetailDescriptionPropertyWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detail Description.
        /// </summary>
        public static string P16050_DocumentSourceTypeDetailDescriptionPropertyDescription {
            get {
                return ResourceManager.GetString("P16050_DocumentSourceTypeDetailDescriptionPropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter description.
        /// </summary>
        public static string P16050_DocumentSourceTypeDescriptionPropertyWatermark {
            get {
                return ResourceManager.GetString("P16050_DocumentSourceTypeDescriptionPropertyWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string P16050_DocumentSourceTypeDescriptionPropertyDescription {
            get {
                return ResourceManager.GetString("P16050_DocumentSourceTypeDescriptionPropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Source.
        /// </summary>
        public static string P16050_DocumentSourceSingularName {
            get {
                return ResourceManager.GetString("P16050_DocumentSourceSingularName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Documents.
        /// </summary>
        public static string P16050_DocumentSourceDocumentsPropertyDescription {
            get {
                return ResourceManager.GetString("P16050_DocumentSourceDocumentsPropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Evidence Evidence Type.
        /// </summary>
        public static string ModuleEntityEvidenceEvidenceTypeArtifactB {
            get {
                return ResourceManager.GetString("ModuleEntityEvidenceEvidenceTypeArtifactB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Evidence Entity Type.
        /// </summary>
        public static string ModuleEntityEvidenceEvidenceTypeArtifact {
            get {
                return ResourceManager.GetString("ModuleEntityEvidenceEvidenceTypeArtifact", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string MetadataItemNameDescription {
            get {
                return ResourceManager.GetString("MetadataItemNameDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string MetadataItemNameB {
            get {
                return ResourceManager.GetString("MetadataItemNameB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter item number.
        /// </summary>
        public static string ItemNumber_Watermark {
            get {
                return ResourceManager.GetString("ItemNumber_Watermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Item Number.
        /// </summary>
        public static string ItemNumber_Description {
            get {
                return ResourceManager.GetString("ItemNumber_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Investigation Report.
        /// </summary>
        public static string InvestigationReportResource {
            get {
                return ResourceManager.GetString("InvestigationReportResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Export Reason.
        /// </summary>
        public static string DocumentExportReasonSingularName {
            get {
                return ResourceManager.GetString("DocumentExportReasonSingularName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter require reason description.
        /// </summary>
        public static string DocumentExportReasonPromptRequireReasonDescriptionPropertyName {
            get {
                return ResourceManager.GetString("DocumentExportReasonPromptRequireReasonDescriptionPropertyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter allow not discoverable.
        /// </summary>
        public static string DocumentExportReasonPromptAllowNotDiscoverablePropertyName {
            get {
                return ResourceManager.GetString("DocumentExportReasonPromptAllowNotDiscoverablePropertyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter allow grand jury.
        /// </summary>
        public static string DocumentExportReasonPromptAllowGrandJuryPropertyName {
            get {
                return ResourceManager.GetString("DocumentExportReasonPromptAllowGrandJuryPropertyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Require Reason Description.
        /// </summary>
        public static string DocumentExportReasonDescriptionRequireReasonDescriptionPropertyName {
            get {
                return ResourceManager.GetString("DocumentExportReasonDescriptionRequireReasonDescriptionPropertyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow Not Discoverable.
        /// </summary>
        public static string DocumentExportReasonDescriptionAllowNotDiscoverablePropertyName {
            get {
                return ResourceManager.GetString("DocumentExportReasonDescriptionAllowNotDiscoverablePropertyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Allow Grand Jury.
        /// </summary>
        public static string DocumentExportReasonDescriptionAllowGrandJuryPropertyName {
            get {
                return ResourceManager.GetString("DocumentExportReasonDescriptionAllowGrandJuryPropertyName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter display description.
        /// </summary>
        public static string DisplayDescription_Watermark {
            get {
                return ResourceManager.GetString("DisplayDescription_Watermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Description.
        /// </summary>
        public static string DisplayDescription_Description {
            get {
                return ResourceManager.GetString("DisplayDescription_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter display description.
        /// </summary>
        public static string DisplayDescriptionWatermark {
            get {
                return ResourceManager.GetString("DisplayDescriptionWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter display description.
        /// </summary>
        public static string DisplayDescriptionPrompt {
            get {
                return ResourceManager.GetString("DisplayDescriptionPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter display description.
        /// </summary>
        public static string DetentionReleaseTypeViewModel_DisplayDescription_In8UIPropertyWatermark {
            get {
                return ResourceManager.GetString("DetentionReleaseTypeViewModel_DisplayDescription_In8UIPropertyWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Description.
        /// </summary>
        public static string DetentionReleaseTypeViewModel_DisplayDescription_In8UIPropertyDescription {
            get {
                return ResourceManager.GetString("DetentionReleaseTypeViewModel_DisplayDescription_In8UIPropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter detail description.
        /// </summary>
        public static string DetentionReleaseTypeViewModel_DetailDescription_In8UIPropertyWatermark {
            get {
                return ResourceManager.GetString("DetentionReleaseTypeViewModel_DetailDescription_In8UIPropertyWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detail Description.
        /// </summary>
        public static string DetentionReleaseTypeViewModel_DetailDescription_In8UIPropertyDescription {
            get {
                return ResourceManager.GetString("DetentionReleaseTypeViewModel_DetailDescription_In8UIPropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter description.
        /// </summary>
        public static string DetentionReleaseTypeViewModel_Description_In8UIPropertyWatermark {
            get {
                return ResourceManager.GetString("DetentionReleaseTypeViewModel_Description_In8UIPropertyWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string DetentionReleaseTypeViewModel_Description_In8UIPropertyDescription {
            get {
                return ResourceManager.GetString("DetentionReleaseTypeViewModel_Description_In8UIPropertyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detention Release Type.
        /// </summary>
        public static string DetentionReleaseTypeViewModel {
            get {
                return ResourceManager.GetString("DetentionReleaseTypeViewModel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter detail description.
        /// </summary>
        public static string DetailDescription_Watermark {
            get {
                return ResourceManager.GetString("DetailDescription_Watermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detail Description.
        /// </summary>
        public static string DetailDescription_Description {
            get {
                return ResourceManager.GetString("DetailDescription_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter detail description.
        /// </summary>
        public static string DetailDescriptionWatermark {
            get {
                return ResourceManager.GetString("DetailDescriptionWatermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter detail description.
        /// </summary>
        public static string DetailDescriptionPrompt {
            get {
                return ResourceManager.GetString("DetailDescriptionPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter description.
        /// </summary>
        public static string Description_Watermark {
            get {
                return ResourceManager.GetString("Description_Watermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter description.
        /// </summary>
        public static string DescriptionPrompt {
            get {
                return ResourceManager.GetString("DescriptionPrompt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string DescriptionDescription {
            get {
                return ResourceManager.GetString("DescriptionDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In Custody.
        /// </summary>
        public static string DescriptionChargedEntityTrialInCustody {
            get {
                return ResourceManager.GetString("DescriptionChargedEntityTrialInCustody", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Description.
        /// </summary>
        public static string DescriptionChargedEntityTrialDisplayDescription {
            get {
                return ResourceManager.GetString("DescriptionChargedEntityTrialDisplayDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detail Description.
        /// </summary>
        public static string DescriptionChargedEntityTrialDetailDescription {
            get {
                return ResourceManager.GetString("DescriptionChargedEntityTrialDetailDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Enter contraband.
        /// </summary>
        public static string Contraband_Watermark {
            get {
                return ResourceManager.GetString("Contraband_Watermark", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contraband.
        /// </summary>
        public static string Contraband_Description {
            get {
                return ResourceManager.GetString("Contraband_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Charging Presentation.
        /// </summary>
        public static string ChargingPresentationViewModel_Description {
            get {
                return ResourceManager.GetString("ChargingPresentationViewModel_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Charging Presentation.
        /// </summary>
        public static string ChargingPresentationViewModel_CategoryName {
            get {
                return ResourceManager.GetString("ChargingPresentationViewModel_CategoryName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Charging Presentation Venue.
        /// </summary>
        public static string ChargingPresentationVenueViewModel_Description {
            get {
                return ResourceManager.GetString("ChargingPresentationVenueViewModel_Description", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generic Bank Item.
        /// </summary>
        public static string BankItem_Name {
            get {
                return ResourceManager.GetString("BankItem_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trial Witness.
        /// </summary>
        public static string TrialWitnessResource {
            get {
                return ResourceManager.GetString("TrialWitnessResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Opening.
        /// </summary>
        public static string TrialStatementTypeViewModel_Opening {
            get {
                return ResourceManager.GetString("TrialStatementTypeViewModel_Opening", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Closing.
        /// </summary>
        public static string TrialStatementTypeViewModel_Closing1 {
            get {
                return ResourceManager.GetString("TrialStatementTypeViewModel_Closing1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trial Statements.
        /// </summary>
        public static string TrialStatementTypeTrialStatementsColumnLabel {
            get {
                return ResourceManager.GetString("TrialStatementTypeTrialStatementsColumnLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trial Statement Types.
        /// </summary>
        public static string TrialStatementTypePlural {
            get {
                return ResourceManager.GetString("TrialStatementTypePlural", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Display Description.
        /// </summary>
        public static string TrialStatementTypeDisplayTextColumnLabel {
            get {
                return ResourceManager.GetString("TrialStatementTypeDisplayTextColumnLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detail Description.
        /// </summary>
        public static string TrialStatementTypeDetailTextColumnLabel {
            get {
                return ResourceManager.GetString("TrialStatementTypeDetailTextColumnLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Description.
        /// </summary>
        public static string TrialStatementTypeDescriptionColumnLabel {
            get {
                return ResourceManager.GetString("TrialStatementTypeDescriptionColumnLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Prejudicialeffectoutweighsprobativevalue.
        /// </summary>
        public static string TrialObjectionTypeViewModel_Prejudicialeffectoutweighsprobativevalue {
            get {
                return ResourceManager.GetString("TrialObjectionTypeViewModel_Prejudicialeffectoutweighsprobativevalue", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Not relevant.
        /// </summary>
        public static string TrialObjectionTypeViewModel_Notrelevant1 {
            get {
                return ResourceManager.GetString("TrialObjectionTypeViewModel_Notrelevant1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No proper foundation.
        /// </summary>
        public static string TrialObjectionTypeViewModel_Noproperfoundation {
            get {
                return ResourceManager.GetString("TrialObjectionTypeViewModel_Noproperfoundation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No good faith basis for the question.
        /// </summary>
        public static string TrialObjectionTypeViewModel_Nogoodfaithbasisforthequestion {
            get {
                return ResourceManager.GetString("TrialObjectionTypeViewModel_Nogoodfaithbasisforthequestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Misstatement of the record.
        /// </summary>
        public static string TrialObjectionTypeViewModel_Misstatementoftherecord {
            get {
                return ResourceManager.GetString("TrialObjectionTypeViewModel_Misstatementoftherecord", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Leading.
        /// </summary>
        public static string TrialObjectionTypeViewModel_Leading {
            get {
                return ResourceManager.GetString("TrialObjectionTypeViewModel_Leading", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Lack of personal knowledge.
        /// </summary>
        public static string TrialObjectionTypeViewModel_Lackofpersonalknowledge {
            get {
                return ResourceManager.GetString("TrialObjectionTypeViewModel_Lackofpersonalknowledge", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Improper impeachment.
        /// </summary>
        public static string TrialObjectionTypeViewModel_Improperimpeachment {
            get {
                return ResourceManager.GetString("TrialObjectionTypeViewModel_Improperimpeachment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Hearsay.
        /// </summary>
        public static string TrialObjectionTypeViewModel_Hearsay {
            get {
                return ResourceManager.GetString("TrialObjectionTypeViewModel_Hearsay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cumulative.
        /// </summary>
        public static string TrialObjectionTypeViewModel_Cumulative {
            get {
                return ResourceManager.GetString("TrialObjectionTypeViewModel_Cumulative", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Compound question.
        /// </summary>
        public static string TrialObjectionTypeViewModel_Compoundquestion {
            get {
                return ResourceManager.GetString("TrialObjectionTypeViewModel_Compoundquestion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calls fora narrative answer.
        /// </summary>
        public static string TrialObjectionTypeViewModel_Callsforanarrativeanswer {
            get {
                return ResourceManager.GetString("TrialObjectionTypeViewModel_Callsforanarrativeanswer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Calls for Speculation.
        /// </summary>
        public static string TrialObjectionTypeViewModel_CallsforSpeculation {
            get {
                return ResourceManager.GetString("TrialObjectionTypeViewModel_CallsforSpeculation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Beyond the scope of direct.
        /// </summary>
        public static string TrialObjectionTypeViewModel_Beyondthescopeofdirect {
            get {
                return ResourceManager.GetString("TrialObjectionTypeViewModel_Beyondthescopeofdirect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Assumes facts no tin evidence.
        /// </summary>
        public static string TrialObjectionTypeViewModel_Assumesfactsnotinevidence {
            get {
                return ResourceManager.GetString("TrialObjectionTypeViewModel_Assumesfactsnotinevidence", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asked and answered.
        /// </summary>
        public static string TrialObjectionTypeViewModel_Askedandanswered {
            get {
                return ResourceManager.GetString("TrialObjectionTypeViewModel_Askedandanswered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Argumentative.
        /// </summary>
        public static string TrialObjectionTypeViewModel_Argumentative {
            get {
                return ResourceManager.GetString("TrialObjectionTypeViewModel_Argumentative", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trial Objection Types.
        /// </summary>
        public static string TrialDecisionObjectsX {
            get {
                return ResourceManager.GetString("TrialDecisionObjectsX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Verdict.
        /// </summary>
        public static string TrialAppealTypeViewModel_Verdict {
            get {
                return ResourceManager.GetString("TrialAppealTypeViewModel_Verdict", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sentencing.
        /// </summary>
        public static string TrialAppealTypeViewModel_Sentencing {
            get {
                return ResourceManager.GetString("TrialAppealTypeViewModel_Sentencing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer Out.
        /// </summary>
        public static string TransferOutResource {
            get {
                return ResourceManager.GetString("TransferOutResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Transfer In.
        /// </summary>
        public static string TransferInResource {
            get {
                return ResourceManager.GetString("TransferInResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Testifying Witness Question.
        /// </summary>
        public static string TestifyingWitnessQuestionSingular {
            get {
                return ResourceManager.GetString("TestifyingWitnessQuestionSingular", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Testifying Witness Questions.
        /// </summary>
        public static string TestifyingWitnessQuestionPlural {
            get {
                return ResourceManager.GetString("TestifyingWitnessQuestionPlural", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Testifying Witness Question.
        /// </summary>
        public static string TestifyingWitnessQuestionClassDescription {
            get {
                return ResourceManager.GetString("TestifyingWitnessQuestionClassDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax Return.
        /// </summary>
        public static string TaxReturnResource {
            get {
                return ResourceManager.GetString("TaxReturnResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Tax History.
        /// </summary>
        public static string TaxHistoryResource {
            get {
                return ResourceManager.GetString("TaxHistoryResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Summons.
        /// </summary>
        public static string SummonsResource {
            get {
                return ResourceManager.GetString("SummonsResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Subject.
        /// </summary>
        public static string SubjectResource {
            get {
                return ResourceManager.GetString("SubjectResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Charged Entity Trial.
        /// </summary>
        public static string SingularChargedEntityTrial {
            get {
                return ResourceManager.GetString("SingularChargedEntityTrial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Signer.
        /// </summary>
        public static string SignerResource {
            get {
                return ResourceManager.GetString("SignerResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Signature Card.
        /// </summary>
        public static string SignatureCardResource {
            get {
                return ResourceManager.GetString("SignatureCardResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search Warrant Items.
        /// </summary>
        public static string SearchWarrant_PluralName {
            get {
                return ResourceManager.GetString("SearchWarrant_PluralName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search Warrant.
        /// </summary>
        public static string SearchWarrantResource {
            get {
                return ResourceManager.GetString("SearchWarrantResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sketch.
        /// </summary>
        public static string SearchWarrantPersonRoleViewModel_Sketch {
            get {
                return ResourceManager.GetString("SearchWarrantPersonRoleViewModel_Sketch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Site Leader.
        /// </summary>
        public static string SearchWarrantPersonRoleViewModel_SiteLeader {
            get {
                return ResourceManager.GetString("SearchWarrantPersonRoleViewModel_SiteLeader", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Searcher.
        /// </summary>
        public static string SearchWarrantPersonRoleViewModel_Searcher {
            get {
                return ResourceManager.GetString("SearchWarrantPersonRoleViewModel_Searcher", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Photographer.
        /// </summary>
        public static string SearchWarrantPersonRoleViewModel_Photographer {
            get {
                return ResourceManager.GetString("SearchWarrantPersonRoleViewModel_Photographer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Outside Cover.
        /// </summary>
        public static string SearchWarrantPersonRoleViewModel_OutsideCover {
            get {
                return ResourceManager.GetString("SearchWarrantPersonRoleViewModel_OutsideCover", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Interviewer.
        /// </summary>
        public static string SearchWarrantPersonRoleViewModel_Interviewer {
            get {
                return ResourceManager.GetString("SearchWarrantPersonRoleViewModel_Interviewer", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Evidence Custodian.
        /// </summary>
        public static string SearchWarrantPersonRoleViewModel_EvidenceCustodian {
            get {
                return ResourceManager.GetString("SearchWarrantPersonRoleViewModel_EvidenceCustodian", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entry.
        /// </summary>
        public static string SearchWarrantPersonRoleViewModel_Entry {
            get {
                return ResourceManager.GetString("SearchWarrantPersonRoleViewModel_Entry", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search Warrant.
        /// </summary>
        public static string SearchWarrantFileTypeViewModel_SearchWarrant {
            get {
                return ResourceManager.GetString("SearchWarrantFileTypeViewModel_SearchWarrant", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Ops Plan.
        /// </summary>
        public static string SearchWarrantFileTypeViewModel_OpsPlan {
            get {
                return ResourceManager.GetString("SearchWarrantFileTypeViewModel_OpsPlan", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Affidavit.
        /// </summary>
        public static string SearchWarrantFileTypeViewModel_Affidavit {
            get {
                return ResourceManager.GetString("SearchWarrantFileTypeViewModel_Affidavit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Valuable.
        /// </summary>
        public static string SearchWarrantBoxTypeViewModel_Valuable {
            get {
                return ResourceManager.GetString("SearchWarrantBoxTypeViewModel_Valuable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Documents.
        /// </summary>
        public static string SearchWarrantBoxTypeViewModel_Documents {
            get {
                return ResourceManager.GetString("SearchWarrantBoxTypeViewModel_Documents", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Digital.
        /// </summary>
        public static string SearchWarrantBoxTypeViewModel_Digital {
            get {
                return ResourceManager.GetString("SearchWarrantBoxTypeViewModel_Digital", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Contraband.
        /// </summary>
        public static string SearchWarrantBoxTypeViewModel_Contraband {
            get {
                return ResourceManager.GetString("SearchWarrantBoxTypeViewModel_Contraband", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Released.
        /// </summary>
        public static string ReleasedResource {
            get {
                return ResourceManager.GetString("ReleasedResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Released On Bond.
        /// </summary>
        public static string ReleasedOnBondResource {
            get {
                return ResourceManager.GetString("ReleasedOnBondResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Related.
        /// </summary>
        public static string RelatedResource {
            get {
                return ResourceManager.GetString("RelatedResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Public Document.
        /// </summary>
        public static string PublicDocumentResource {
            get {
                return ResourceManager.GetString("PublicDocumentResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Promissory Note.
        /// </summary>
        public static string PromissoryNoteResource {
            get {
                return ResourceManager.GetString("PromissoryNoteResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Present.
        /// </summary>
        public static string PresentResource {
            get {
                return ResourceManager.GetString("PresentResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Charged Entity Trials.
        /// </summary>
        public static string PluralChargedEntityTrial {
            get {
                return ResourceManager.GetString("PluralChargedEntityTrial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Source Types.
        /// </summary>
        public static string P16050_DocumentSourceTypePluralName {
            get {
                return ResourceManager.GetString("P16050_DocumentSourceTypePluralName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Sources.
        /// </summary>
        public static string P16050_DocumentSourcePluralName {
            get {
                return ResourceManager.GetString("P16050_DocumentSourcePluralName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mutual Legal Assistance Treaty.
        /// </summary>
        public static string MutualLegalAssistanceTreatyResource {
            get {
                return ResourceManager.GetString("MutualLegalAssistanceTreatyResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Money Order.
        /// </summary>
        public static string MoneyOrderResource {
            get {
                return ResourceManager.GetString("MoneyOrderResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Evidence Entity Types.
        /// </summary>
        public static string ModuleEntityEvidenceEvidenceTypePlural {
            get {
                return ResourceManager.GetString("ModuleEntityEvidenceEvidenceTypePlural", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Evidence Evidence Types.
        /// </summary>
        public static string ModuleEntityEvidenceEvidenceTypeB {
            get {
                return ResourceManager.GetString("ModuleEntityEvidenceEvidenceTypeB", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mentioned.
        /// </summary>
        public static string MentionedResource {
            get {
                return ResourceManager.GetString("MentionedResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Mail Cover.
        /// </summary>
        public static string MailCoverResource {
            get {
                return ResourceManager.GetString("MailCoverResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Location.
        /// </summary>
        public static string LocationResource {
            get {
                return ResourceManager.GetString("LocationResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Letters Rogatory.
        /// </summary>
        public static string LettersRogatoryResource {
            get {
                return ResourceManager.GetString("LettersRogatoryResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to In voice.
        /// </summary>
        public static string InvoiceResource {
            get {
                return ResourceManager.GetString("InvoiceResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Investor Statement.
        /// </summary>
        public static string InvestorStatementResource {
            get {
                return ResourceManager.GetString("InvestorStatementResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Interviewer.
        /// </summary>
        public static string InterviewerResource {
            get {
                return ResourceManager.GetString("InterviewerResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Interviewee.
        /// </summary>
        public static string IntervieweeResource {
            get {
                return ResourceManager.GetString("IntervieweeResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to International Wire Out.
        /// </summary>
        public static string InternationalWireOutResource {
            get {
                return ResourceManager.GetString("InternationalWireOutResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to International Wire In.
        /// </summary>
        public static string InternationalWireInResource {
            get {
                return ResourceManager.GetString("InternationalWireInResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Electronic Withdrawal.
        /// </summary>
        public static string ElectronicWithdrawalResource {
            get {
                return ResourceManager.GetString("ElectronicWithdrawalResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document To.
        /// </summary>
        public static string DocumentToResource {
            get {
                return ResourceManager.GetString("DocumentToResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Production Request.
        /// </summary>
        public static string DocumentProductionRequestResource {
            get {
                return ResourceManager.GetString("DocumentProductionRequestResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document From.
        /// </summary>
        public static string DocumentFromResource {
            get {
                return ResourceManager.GetString("DocumentFromResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Export Reasons.
        /// </summary>
        public static string DocumentExportReasonPluralName {
            get {
                return ResourceManager.GetString("DocumentExportReasonPluralName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detention Release Types.
        /// </summary>
        public static string DetentionReleaseTypePluralNameDescription {
            get {
                return ResourceManager.GetString("DetentionReleaseTypePluralNameDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detained.
        /// </summary>
        public static string DetainedResource {
            get {
                return ResourceManager.GetString("DetainedResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deposit.
        /// </summary>
        public static string DepositResource {
            get {
                return ResourceManager.GetString("DepositResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Deposit Item.
        /// </summary>
        public static string DepositItemResource {
            get {
                return ResourceManager.GetString("DepositItemResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Criminal History.
        /// </summary>
        public static string CriminalHistoryResource {
            get {
                return ResourceManager.GetString("CriminalHistoryResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Western District of Wisconsin.
        /// </summary>
        public static string CourtVenueWesternDistrictofWisconsinDescription {
            get {
                return ResourceManager.GetString("CourtVenueWesternDistrictofWisconsinDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Western District of Washington.
        /// </summary>
        public static string CourtVenueWesternDistrictofWashingtonDescription {
            get {
                return ResourceManager.GetString("CourtVenueWesternDistrictofWashingtonDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Western District of Virginia.
        /// </summary>
        public static string CourtVenueWesternDistrictofVirginiaDescription {
            get {
                return ResourceManager.GetString("CourtVenueWesternDistrictofVirginiaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Western District of Texas.
        /// </summary>
        public static string CourtVenueWesternDistrictofTexasDescription {
            get {
                return ResourceManager.GetString("CourtVenueWesternDistrictofTexasDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Western District of Tennessee.
        /// </summary>
        public static string CourtVenueWesternDistrictofTennesseeDescription {
            get {
                return ResourceManager.GetString("CourtVenueWesternDistrictofTennesseeDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Western District of Pennsylvania.
        /// </summary>
        public static string CourtVenueWesternDistrictofPennsylvaniaDescription {
            get {
                return ResourceManager.GetString("CourtVenueWesternDistrictofPennsylvaniaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Western District of Oklahoma.
        /// </summary>
        public static string CourtVenueWesternDistrictofOklahomaDescription {
            get {
                return ResourceManager.GetString("CourtVenueWesternDistrictofOklahomaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Western District of North Carolina.
        /// </summary>
        public static string CourtVenueWesternDistrictofNorthCarolinaDescription {
            get {
                return ResourceManager.GetString("CourtVenueWesternDistrictofNorthCarolinaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Western District of New York.
        /// </summary>
        public static string CourtVenueWesternDistrictofNewYorkDescription {
            get {
                return ResourceManager.GetString("CourtVenueWesternDistrictofNewYorkDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Western District of Missouri.
        /// </summary>
        public static string CourtVenueWesternDistrictofMissouriDescription {
            get {
                return ResourceManager.GetString("CourtVenueWesternDistrictofMissouriDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Western District of Michigan.
        /// </summary>
        public static string CourtVenueWesternDistrictofMichiganDescription {
            get {
                return ResourceManager.GetString("CourtVenueWesternDistrictofMichiganDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Western District of Louisiana.
        /// </summary>
        public static string CourtVenueWesternDistrictofLouisianaDescription {
            get {
                return ResourceManager.GetString("CourtVenueWesternDistrictofLouisianaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Western District of Kentucky.
        /// </summary>
        public static string CourtVenueWesternDistrictofKentuckyDescription {
            get {
                return ResourceManager.GetString("CourtVenueWesternDistrictofKentuckyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Western District of Arkansas.
        /// </summary>
        public static string CourtVenueWesternDistrictofArkansasDescription {
            get {
                return ResourceManager.GetString("CourtVenueWesternDistrictofArkansasDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Southern District of West Virginia.
        /// </summary>
        public static string CourtVenueSouthernDistrictofWestVirginiaDescription {
            get {
                return ResourceManager.GetString("CourtVenueSouthernDistrictofWestVirginiaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Southern District of Texas.
        /// </summary>
        public static string CourtVenueSouthernDistrictofTexasDescription {
            get {
                return ResourceManager.GetString("CourtVenueSouthernDistrictofTexasDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Southern District of Ohio.
        /// </summary>
        public static string CourtVenueSouthernDistrictofOhioDescription {
            get {
                return ResourceManager.GetString("CourtVenueSouthernDistrictofOhioDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Southern District of New York.
        /// </summary>
        public static string CourtVenueSouthernDistrictofNewYorkDescription {
            get {
                return ResourceManager.GetString("CourtVenueSouthernDistrictofNewYorkDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Southern District of Mississippi.
        /// </summary>
        public static string CourtVenueSouthernDistrictofMississippiDescription {
            get {
                return ResourceManager.GetString("CourtVenueSouthernDistrictofMississippiDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Southern District of Iowa.
        /// </summary>
        public static string CourtVenueSouthernDistrictofIowaDescription {
            get {
                return ResourceManager.GetString("CourtVenueSouthernDistrictofIowaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Southern District of Indiana.
        /// </summary>
        public static string CourtVenueSouthernDistrictofIndianaDescription {
            get {
                return ResourceManager.GetString("CourtVenueSouthernDistrictofIndianaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Southern District of Illinois.
        /// </summary>
        public static string CourtVenueSouthernDistrictofIllinoisDescription {
            get {
                return ResourceManager.GetString("CourtVenueSouthernDistrictofIllinoisDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Southern District of Georgia.
        /// </summary>
        public static string CourtVenueSouthernDistrictofGeorgiaDescription {
            get {
                return ResourceManager.GetString("CourtVenueSouthernDistrictofGeorgiaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Southern District of Florida.
        /// </summary>
        public static string CourtVenueSouthernDistrictofFloridaDescription {
            get {
                return ResourceManager.GetString("CourtVenueSouthernDistrictofFloridaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Southern District of California.
        /// </summary>
        public static string CourtVenueSouthernDistrictofCaliforniaDescription {
            get {
                return ResourceManager.GetString("CourtVenueSouthernDistrictofCaliforniaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Southern District of Alabama.
        /// </summary>
        public static string CourtVenueSouthernDistrictofAlabamaDescription {
            get {
                return ResourceManager.GetString("CourtVenueSouthernDistrictofAlabamaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Northern District of West Virginia.
        /// </summary>
        public static string CourtVenueNorthernDistrictofWestVirginiaDescription {
            get {
                return ResourceManager.GetString("CourtVenueNorthernDistrictofWestVirginiaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Northern District of Texas.
        /// </summary>
        public static string CourtVenueNorthernDistrictofTexasDescription {
            get {
                return ResourceManager.GetString("CourtVenueNorthernDistrictofTexasDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Northern District of Oklahoma.
        /// </summary>
        public static string CourtVenueNorthernDistrictofOklahomaDescription {
            get {
                return ResourceManager.GetString("CourtVenueNorthernDistrictofOklahomaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Northern District of Ohio.
        /// </summary>
        public static string CourtVenueNorthernDistrictofOhioDescription {
            get {
                return ResourceManager.GetString("CourtVenueNorthernDistrictofOhioDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Northern District of New York.
        /// </summary>
        public static string CourtVenueNorthernDistrictofNewYorkDescription {
            get {
                return ResourceManager.GetString("CourtVenueNorthernDistrictofNewYorkDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Northern District of Mississippi.
        /// </summary>
        public static string CourtVenueNorthernDistrictofMississippiDescription {
            get {
                return ResourceManager.GetString("CourtVenueNorthernDistrictofMississippiDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Northern District of Iowa.
        /// </summary>
        public static string CourtVenueNorthernDistrictofIowaDescription {
            get {
                return ResourceManager.GetString("CourtVenueNorthernDistrictofIowaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Northern District of Indiana.
        /// </summary>
        public static string CourtVenueNorthernDistrictofIndianaDescription {
            get {
                return ResourceManager.GetString("CourtVenueNorthernDistrictofIndianaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Northern District of Illinois.
        /// </summary>
        public static string CourtVenueNorthernDistrictofIllinoisDescription {
            get {
                return ResourceManager.GetString("CourtVenueNorthernDistrictofIllinoisDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Northern District of Georgia.
        /// </summary>
        public static string CourtVenueNorthernDistrictofGeorgiaDescription {
            get {
                return ResourceManager.GetString("CourtVenueNorthernDistrictofGeorgiaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Northern District of Florida.
        /// </summary>
        public static string CourtVenueNorthernDistrictofFloridaDescription {
            get {
                return ResourceManager.GetString("CourtVenueNorthernDistrictofFloridaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Northern District of California.
        /// </summary>
        public static string CourtVenueNorthernDistrictofCaliforniaDescription {
            get {
                return ResourceManager.GetString("CourtVenueNorthernDistrictofCaliforniaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Northern District of Alabama.
        /// </summary>
        public static string CourtVenueNorthernDistrictofAlabamaDescription {
            get {
                return ResourceManager.GetString("CourtVenueNorthernDistrictofAlabamaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Middle District of Tennessee.
        /// </summary>
        public static string CourtVenueMiddleDistrictofTennesseeDescription {
            get {
                return ResourceManager.GetString("CourtVenueMiddleDistrictofTennesseeDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Middle District of Pennsylvania.
        /// </summary>
        public static string CourtVenueMiddleDistrictofPennsylvaniaDescription {
            get {
                return ResourceManager.GetString("CourtVenueMiddleDistrictofPennsylvaniaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Middle District of North Carolina.
        /// </summary>
        public static string CourtVenueMiddleDistrictofNorthCarolinaDescription {
            get {
                return ResourceManager.GetString("CourtVenueMiddleDistrictofNorthCarolinaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Middle District of Louisiana.
        /// </summary>
        public static string CourtVenueMiddleDistrictofLouisianaDescription {
            get {
                return ResourceManager.GetString("CourtVenueMiddleDistrictofLouisianaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Middle District of Georgia.
        /// </summary>
        public static string CourtVenueMiddleDistrictofGeorgiaDescription {
            get {
                return ResourceManager.GetString("CourtVenueMiddleDistrictofGeorgiaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Middle District of Florida.
        /// </summary>
        public static string CourtVenueMiddleDistrictofFloridaDescription {
            get {
                return ResourceManager.GetString("CourtVenueMiddleDistrictofFloridaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Middle District of Alabama.
        /// </summary>
        public static string CourtVenueMiddleDistrictofAlabamaDescription {
            get {
                return ResourceManager.GetString("CourtVenueMiddleDistrictofAlabamaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eastern District of Wisconsin.
        /// </summary>
        public static string CourtVenueEasternDistrictofWisconsinDescription {
            get {
                return ResourceManager.GetString("CourtVenueEasternDistrictofWisconsinDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eastern District of Washington.
        /// </summary>
        public static string CourtVenueEasternDistrictofWashingtonDescription {
            get {
                return ResourceManager.GetString("CourtVenueEasternDistrictofWashingtonDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eastern District of Virginia.
        /// </summary>
        public static string CourtVenueEasternDistrictofVirginiaDescription {
            get {
                return ResourceManager.GetString("CourtVenueEasternDistrictofVirginiaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eastern District of Texas.
        /// </summary>
        public static string CourtVenueEasternDistrictofTexasDescription {
            get {
                return ResourceManager.GetString("CourtVenueEasternDistrictofTexasDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eastern District of Tennessee.
        /// </summary>
        public static string CourtVenueEasternDistrictofTennesseeDescription {
            get {
                return ResourceManager.GetString("CourtVenueEasternDistrictofTennesseeDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eastern District of Pennsylvania.
        /// </summary>
        public static string CourtVenueEasternDistrictofPennsylvaniaDescription {
            get {
                return ResourceManager.GetString("CourtVenueEasternDistrictofPennsylvaniaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eastern District of Oklahoma.
        /// </summary>
        public static string CourtVenueEasternDistrictofOklahomaDescription {
            get {
                return ResourceManager.GetString("CourtVenueEasternDistrictofOklahomaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eastern District of North Carolina.
        /// </summary>
        public static string CourtVenueEasternDistrictofNorthCarolinaDescription {
            get {
                return ResourceManager.GetString("CourtVenueEasternDistrictofNorthCarolinaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eastern District of New York.
        /// </summary>
        public static string CourtVenueEasternDistrictofNewYorkDescription {
            get {
                return ResourceManager.GetString("CourtVenueEasternDistrictofNewYorkDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eastern District of Missouri.
        /// </summary>
        public static string CourtVenueEasternDistrictofMissouriDescription {
            get {
                return ResourceManager.GetString("CourtVenueEasternDistrictofMissouriDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eastern District of Michigan.
        /// </summary>
        public static string CourtVenueEasternDistrictofMichiganDescription {
            get {
                return ResourceManager.GetString("CourtVenueEasternDistrictofMichiganDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eastern District of Louisiana.
        /// </summary>
        public static string CourtVenueEasternDistrictofLouisianaDescription {
            get {
                return ResourceManager.GetString("CourtVenueEasternDistrictofLouisianaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eastern District of Kentucky.
        /// </summary>
        public static string CourtVenueEasternDistrictofKentuckyDescription {
            get {
                return ResourceManager.GetString("CourtVenueEasternDistrictofKentuckyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eastern District of California.
        /// </summary>
        public static string CourtVenueEasternDistrictofCaliforniaDescription {
            get {
                return ResourceManager.GetString("CourtVenueEasternDistrictofCaliforniaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Eastern District of Arkansas.
        /// </summary>
        public static string CourtVenueEasternDistrictofArkansasDescription {
            get {
                return ResourceManager.GetString("CourtVenueEasternDistrictofArkansasDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to District of the Virgin Islands.
        /// </summary>
        public static string CourtVenueDistrictoftheVirginIslandsDescription {
            get {
                return ResourceManager.GetString("CourtVenueDistrictoftheVirginIslandsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to District of the Northern Mariana Islands.
        /// </summary>
        public static string CourtVenueDistrictoftheNorthernMarianaIslandsDescription {
            get {
                return ResourceManager.GetString("CourtVenueDistrictoftheNorthernMarianaIslandsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to District of Wyoming.
        /// </summary>
        public static string CourtVenueDistrictofWyomingDescription {
            get {
                return ResourceManager.GetString("CourtVenueDistrictofWyomingDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to District of Vermont.
        /// </summary>
        public static string CourtVenueDistrictofVermontDescription {
            get {
                return ResourceManager.GetString("CourtVenueDistrictofVermontDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to District of Utah.
        /// </summary>
        public static string CourtVenueDistrictofUtahDescription {
            get {
                return ResourceManager.GetString("CourtVenueDistrictofUtahDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to District of South Dakota.
        /// </summary>
        public static string CourtVenueDistrictofSouthDakotaDescription {
            get {
                return ResourceManager.GetString("CourtVenueDistrictofSouthDakotaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to District of South Carolina.
        /// </summary>
        public static string CourtVenueDistrictofSouthCarolinaDescription {
            get {
                return ResourceManager.GetString("CourtVenueDistrictofSouthCarolinaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to District of Rhode Island.
        /// </summary>
        public static string CourtVenueDistrictofRhodeIslandDescription {
            get {
                return ResourceManager.GetString("CourtVenueDistrictofRhodeIslandDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to District of Puerto Rico.
        /// </summary>
        public static string CourtVenueDistrictofPuertoRicoDescription {
            get {
                return ResourceManager.GetString("CourtVenueDistrictofPuertoRicoDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to District of Oregon.
        /// </summary>
        public static string CourtVenueDistrictofOregonDescription {
            get {
                return ResourceManager.GetString("CourtVenueDistrictofOregonDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to District of North Dakota.
        /// </summary>
        public static string CourtVenueDistrictofNorthDakotaDescription {
            get {
                return ResourceManager.GetString("CourtVenueDistrictofNorthDakotaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to District of New Mexico.
        /// </summary>
        public static string CourtVenueDistrictofNewMexicoDescription {
            get {
                return ResourceManager.GetString("CourtVenueDistrictofNewMexicoDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to District of New Jersey.
        /// </summary>
        public static string CourtVenueDistrictofNewJerseyDescription {
            get {
                return ResourceManager.GetString("CourtVenueDistrictofNewJerseyDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to District of New Hampshire.
        /// </summary>
        public static string CourtVenueDistrictofNewHampshireDescription {
            get {
                return ResourceManager.GetString("CourtVenueDistrictofNewHampshireDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to District of Nevada.
        /// </summary>
        public static string CourtVenueDistrictofNevadaDescription {
            get {
                return ResourceManager.GetString("CourtVenueDistrictofNevadaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to District of Nebraska.
        /// </summary>
        public static string CourtVenueDistrictofNebraskaDescription {
            get {
                return ResourceManager.GetString("CourtVenueDistrictofNebraskaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to District of Montana.
        /// </summary>
        public static string CourtVenueDistrictofMontanaDescription {
            get {
                return ResourceManager.GetString("CourtVenueDistrictofMontanaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to District of Minnesota.
        /// </summary>
        public static string CourtVenueDistrictofMinnesotaDescription {
            get {
                return ResourceManager.GetString("CourtVenueDistrictofMinnesotaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to District of Massachusetts.
        /// </summary>
        public static string CourtVenueDistrictofMassachusettsDescription {
            get {
                return ResourceManager.GetString("CourtVenueDistrictofMassachusettsDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to District of Maryland.
        /// </summary>
        public static string CourtVenueDistrictofMarylandDescription {
            get {
                return ResourceManager.GetString("CourtVenueDistrictofMarylandDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to District of Maine.
        /// </summary>
        public static string CourtVenueDistrictofMaineDescription {
            get {
                return ResourceManager.GetString("CourtVenueDistrictofMaineDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to District of Kansas.
        /// </summary>
        public static string CourtVenueDistrictofKansasDescription {
            get {
                return ResourceManager.GetString("CourtVenueDistrictofKansasDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to District of Idaho.
        /// </summary>
        public static string CourtVenueDistrictofIdahoDescription {
            get {
                return ResourceManager.GetString("CourtVenueDistrictofIdahoDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to District of Hawaii.
        /// </summary>
        public static string CourtVenueDistrictofHawaiiDescription {
            get {
                return ResourceManager.GetString("CourtVenueDistrictofHawaiiDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to District of Guam.
        /// </summary>
        public static string CourtVenueDistrictofGuamDescription {
            get {
                return ResourceManager.GetString("CourtVenueDistrictofGuamDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to District of Delaware.
        /// </summary>
        public static string CourtVenueDistrictofDelawareDescription {
            get {
                return ResourceManager.GetString("CourtVenueDistrictofDelawareDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to District of Connecticut.
        /// </summary>
        public static string CourtVenueDistrictofConnecticutDescription {
            get {
                return ResourceManager.GetString("CourtVenueDistrictofConnecticutDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to District of Columbia.
        /// </summary>
        public static string CourtVenueDistrictofColumbiaDescription {
            get {
                return ResourceManager.GetString("CourtVenueDistrictofColumbiaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to District of Colorado.
        /// </summary>
        public static string CourtVenueDistrictofColoradoDescription {
            get {
                return ResourceManager.GetString("CourtVenueDistrictofColoradoDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to District of Arizona.
        /// </summary>
        public static string CourtVenueDistrictofArizonaDescription {
            get {
                return ResourceManager.GetString("CourtVenueDistrictofArizonaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to District of Alaska.
        /// </summary>
        public static string CourtVenueDistrictofAlaskaDescription {
            get {
                return ResourceManager.GetString("CourtVenueDistrictofAlaskaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Central District of Illinois.
        /// </summary>
        public static string CourtVenueCentralDistrictofIllinoisDescription {
            get {
                return ResourceManager.GetString("CourtVenueCentralDistrictofIllinoisDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Central District of California.
        /// </summary>
        public static string CourtVenueCentralDistrictofCaliforniaDescription {
            get {
                return ResourceManager.GetString("CourtVenueCentralDistrictofCaliforniaDescription", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cooperating Witness.
        /// </summary>
        public static string CooperatingWitnessResource {
            get {
                return ResourceManager.GetString("CooperatingWitnessResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cooperating Individual.
        /// </summary>
        public static string CooperatingIndividualResource {
            get {
                return ResourceManager.GetString("CooperatingIndividualResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Charged Entity Trial.
        /// </summary>
        public static string ClassDescriptionChargedEntityTrial {
            get {
                return ResourceManager.GetString("ClassDescriptionChargedEntityTrial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Check.
        /// </summary>
        public static string CheckResource {
            get {
                return ResourceManager.GetString("CheckResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Charging Presentations.
        /// </summary>
        public static string ChargingPresentationViewModel_PluralName {
            get {
                return ResourceManager.GetString("ChargingPresentationViewModel_PluralName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Charging Presentation Venues.
        /// </summary>
        public static string ChargingPresentationVenueViewModel_PluralName {
            get {
                return ResourceManager.GetString("ChargingPresentationVenueViewModel_PluralName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Cashiers Check.
        /// </summary>
        public static string CashiersCheckResource {
            get {
                return ResourceManager.GetString("CashiersCheckResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Business History.
        /// </summary>
        public static string BusinessHistoryResource {
            get {
                return ResourceManager.GetString("BusinessHistoryResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Bank Statement.
        /// </summary>
        public static string BankStatementResource {
            get {
                return ResourceManager.GetString("BankStatementResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Generic Bank Items.
        /// </summary>
        public static string BankItems_Name {
            get {
                return ResourceManager.GetString("BankItems_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Author.
        /// </summary>
        public static string AuthorResource {
            get {
                return ResourceManager.GetString("AuthorResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Attached.
        /// </summary>
        public static string AttachedResource {
            get {
                return ResourceManager.GetString("AttachedResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Asset.
        /// </summary>
        public static string AssetResource {
            get {
                return ResourceManager.GetString("AssetResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Arrest Warrant.
        /// </summary>
        public static string ArrestWarrantResource {
            get {
                return ResourceManager.GetString("ArrestWarrantResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to ATM Withdrawal.
        /// </summary>
        public static string ATMWithdrawalResource {
            get {
                return ResourceManager.GetString("ATMWithdrawalResource", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Motion Ruling Type.
        /// </summary>
        public static string MotionRulingTypeViewModel_Name {
            get {
                return ResourceManager.GetString("MotionRulingTypeViewModel_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Motion Ruling Types.
        /// </summary>
        public static string MotionRulingTypeViewModel_PluralName {
            get {
                return ResourceManager.GetString("MotionRulingTypeViewModel_PluralName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Motion Stage Type.
        /// </summary>
        public static string MotionStageTypeViewModel_Name {
            get {
                return ResourceManager.GetString("MotionStageTypeViewModel_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Motion Stage Types.
        /// </summary>
        public static string MotionStageTypeViewModel_PluralName {
            get {
                return ResourceManager.GetString("MotionStageTypeViewModel_PluralName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Production Request Type.
        /// </summary>
        public static string DocumentProductionRequestTypeViewModel_Name {
            get {
                return ResourceManager.GetString("DocumentProductionRequestTypeViewModel_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Production Request Types.
        /// </summary>
        public static string DocumentProductionRequestTypeViewModel_PluralName {
            get {
                return ResourceManager.GetString("DocumentProductionRequestTypeViewModel_PluralName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Production Request Status.
        /// </summary>
        public static string DocumentProductionRequestStatusViewModel_Name {
            get {
                return ResourceManager.GetString("DocumentProductionRequestStatusViewModel_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Production Request Statuses.
        /// </summary>
        public static string DocumentProductionRequestStatusViewModel_PluralName {
            get {
                return ResourceManager.GetString("DocumentProductionRequestStatusViewModel_PluralName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Court Activity Attachment Type.
        /// </summary>
        public static string CourtActivityAttachmentTypeViewModel_Name {
            get {
                return ResourceManager.GetString("CourtActivityAttachmentTypeViewModel_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Court Activity Attachment Types.
        /// </summary>
        public static string CourtActivityAttachmentTypeViewModel_PluralName {
            get {
                return ResourceManager.GetString("CourtActivityAttachmentTypeViewModel_PluralName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Court Activity Participant Role.
        /// </summary>
        public static string CourtActivityParticipantRoleViewModel_Name {
            get {
                return ResourceManager.GetString("CourtActivityParticipantRoleViewModel_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Court Activity Participant Roles.
        /// </summary>
        public static string CourtActivityParticipantRoleViewModel_PluralName {
            get {
                return ResourceManager.GetString("CourtActivityParticipantRoleViewModel_PluralName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search Warrant Person Role.
        /// </summary>
        public static string SearchWarrantPersonRoleViewModel_Name {
            get {
                return ResourceManager.GetString("SearchWarrantPersonRoleViewModel_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search Warrant Person Roles.
        /// </summary>
        public static string SearchWarrantPersonRoleViewModel_PluralName {
            get {
                return ResourceManager.GetString("SearchWarrantPersonRoleViewModel_PluralName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trial Appeal Type.
        /// </summary>
        public static string TrialAppealTypeViewModel_Name {
            get {
                return ResourceManager.GetString("TrialAppealTypeViewModel_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trial Appeal Types.
        /// </summary>
        public static string TrialAppealTypeViewModel_PluralName {
            get {
                return ResourceManager.GetString("TrialAppealTypeViewModel_PluralName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Investigation Summary Report Attachment Type.
        /// </summary>
        public static string InvestigationSummaryReportAttachmentTypeViewModel_Name {
            get {
                return ResourceManager.GetString("InvestigationSummaryReportAttachmentTypeViewModel_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Investigation Summary Report Attachment Types.
        /// </summary>
        public static string InvestigationSummaryReportAttachmentTypeViewModel_PluralName {
            get {
                return ResourceManager.GetString("InvestigationSummaryReportAttachmentTypeViewModel_PluralName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Investigation Status Type.
        /// </summary>
        public static string InvestigationStatusTypeViewModel_Name {
            get {
                return ResourceManager.GetString("InvestigationStatusTypeViewModel_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Investigation Status Types.
        /// </summary>
        public static string InvestigationStatusTypeViewModel_PluralName {
            get {
                return ResourceManager.GetString("InvestigationStatusTypeViewModel_PluralName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Demand Appearance Type.
        /// </summary>
        public static string DemandAppearanceTypeViewModel_Name {
            get {
                return ResourceManager.GetString("DemandAppearanceTypeViewModel_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Demand Appearance Types.
        /// </summary>
        public static string DemandAppearanceTypeViewModel_PluralName {
            get {
                return ResourceManager.GetString("DemandAppearanceTypeViewModel_PluralName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Evidence Type.
        /// </summary>
        public static string EvidenceTypeViewModel_Name {
            get {
                return ResourceManager.GetString("EvidenceTypeViewModel_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Evidence Types.
        /// </summary>
        public static string EvidenceTypeViewModel_PluralName {
            get {
                return ResourceManager.GetString("EvidenceTypeViewModel_PluralName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entity Identifier Type.
        /// </summary>
        public static string EntityIdentifierTypeViewModel_Name {
            get {
                return ResourceManager.GetString("EntityIdentifierTypeViewModel_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Entity Identifier Types.
        /// </summary>
        public static string EntityIdentifierTypeViewModel_PluralName {
            get {
                return ResourceManager.GetString("EntityIdentifierTypeViewModel_PluralName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Court Evidence.
        /// </summary>
        public static string CourtEvidenceViewModel_Name {
            get {
                return ResourceManager.GetString("CourtEvidenceViewModel_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Court Evidences.
        /// </summary>
        public static string CourtEvidenceViewModel_PluralName {
            get {
                return ResourceManager.GetString("CourtEvidenceViewModel_PluralName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trial Statement.
        /// </summary>
        public static string TrialStatementViewModel_Name {
            get {
                return ResourceManager.GetString("TrialStatementViewModel_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trial Statements.
        /// </summary>
        public static string TrialStatementViewModel_PluralName {
            get {
                return ResourceManager.GetString("TrialStatementViewModel_PluralName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Investigation Number.
        /// </summary>
        public static string InvestigationNumberViewModel_Name {
            get {
                return ResourceManager.GetString("InvestigationNumberViewModel_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Investigation Numbers.
        /// </summary>
        public static string InvestigationNumberViewModel_PluralName {
            get {
                return ResourceManager.GetString("InvestigationNumberViewModel_PluralName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Investigation Report.
        /// </summary>
        public static string InvestigationReportViewModel_Name {
            get {
                return ResourceManager.GetString("InvestigationReportViewModel_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Investigation Reports.
        /// </summary>
        public static string InvestigationReportViewModel_PluralName {
            get {
                return ResourceManager.GetString("InvestigationReportViewModel_PluralName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Investigation Status.
        /// </summary>
        public static string InvestigationStatusViewModel_Name {
            get {
                return ResourceManager.GetString("InvestigationStatusViewModel_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Investigation Statuses.
        /// </summary>
        public static string InvestigationStatusViewModel_PluralName {
            get {
                return ResourceManager.GetString("InvestigationStatusViewModel_PluralName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search Warrant Person Equipment.
        /// </summary>
        public static string SearchWarrantPersonEquipmentViewModel_Name {
            get {
                return ResourceManager.GetString("SearchWarrantPersonEquipmentViewModel_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Search Warrant Person Equipments.
        /// </summary>
        public static string SearchWarrantPersonEquipmentViewModel_PluralName {
            get {
                return ResourceManager.GetString("SearchWarrantPersonEquipmentViewModel_PluralName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Undercover Operation.
        /// </summary>
        public static string UndercoverOperationViewModel_Name {
            get {
                return ResourceManager.GetString("UndercoverOperationViewModel_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Undercover Operations.
        /// </summary>
        public static string UndercoverOperationViewModel_PluralName {
            get {
                return ResourceManager.GetString("UndercoverOperationViewModel_PluralName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trial Appeal.
        /// </summary>
        public static string TrialAppealViewModel_Name {
            get {
                return ResourceManager.GetString("TrialAppealViewModel_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Trial Appeals.
        /// </summary>
        public static string TrialAppealViewModel_PluralName {
            get {
                return ResourceManager.GetString("TrialAppealViewModel_PluralName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Motion Hearing.
        /// </summary>
        public static string MotionHearingViewModel_Name {
            get {
                return ResourceManager.GetString("MotionHearingViewModel_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Motion Hearings.
        /// </summary>
        public static string MotionHearingViewModel_PluralName {
            get {
                return ResourceManager.GetString("MotionHearingViewModel_PluralName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detention Hearing.
        /// </summary>
        public static string DetentionHearingViewModel_Name {
            get {
                return ResourceManager.GetString("DetentionHearingViewModel_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Detention Hearings.
        /// </summary>
        public static string DetentionHearingViewModel_PluralName {
            get {
                return ResourceManager.GetString("DetentionHearingViewModel_PluralName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Charged Entity Initial Appearance.
        /// </summary>
        public static string ChargedEntityInitialAppearanceViewModel_Name {
            get {
                return ResourceManager.GetString("ChargedEntityInitialAppearanceViewModel_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Charged Entity Initial Appearances.
        /// </summary>
        public static string ChargedEntityInitialAppearanceViewModel_PluralName {
            get {
                return ResourceManager.GetString("ChargedEntityInitialAppearanceViewModel_PluralName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Investigation Action Item.
        /// </summary>
        public static string InvestigationActionItemViewModel_Name {
            get {
                return ResourceManager.GetString("InvestigationActionItemViewModel_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Investigation Action Items.
        /// </summary>
        public static string InvestigationActionItemViewModel_PluralName {
            get {
                return ResourceManager.GetString("InvestigationActionItemViewModel_PluralName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Investigation Project.
        /// </summary>
        public static string InvestigationProjectViewModel_Name {
            get {
                return ResourceManager.GetString("InvestigationProjectViewModel_Name", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Investigation Projects.
        /// </summary>
        public static string InvestigationProjectViewModel_PluralName {
            get {
                return ResourceManager.GetString("InvestigationProjectViewModel_PluralName", resourceCulture);
            }
        }
        
        public static string resource010913C176C9495F75A2F0A3053744115CCEDC59B18E46F69FF356029BF1703B {
            get {
                return ResourceManager.GetString("resource010913C176C9495F75A2F0A3053744115CCEDC59B18E46F69FF356029BF1703B", resourceCulture);
            }
        }
        
        public static string resource1CB0BA125F84C982B00BA3639CDFB2CEE6B70F94B5E0115C045FEF607AF4F216 {
            get {
                return ResourceManager.GetString("resource1CB0BA125F84C982B00BA3639CDFB2CEE6B70F94B5E0115C045FEF607AF4F216", resourceCulture);
            }
        }
        
        public static string resource748E0C8FC790652976997024264CAACFBD49C68B3F6DF256124DC852BCC4B112 {
            get {
                return ResourceManager.GetString("resource748E0C8FC790652976997024264CAACFBD49C68B3F6DF256124DC852BCC4B112", resourceCulture);
            }
        }
        
        public static string resourceA889F5D3E00EF0065A0C10689CD26BB8EDB9D0A4AB0019B04C7C1746A5E5B6FB {
            get {
                return ResourceManager.GetString("resourceA889F5D3E00EF0065A0C10689CD26BB8EDB9D0A4AB0019B04C7C1746A5E5B6FB", resourceCulture);
            }
        }
        
        public static string resourceFE1ACC8294507C21678EDFE94D617A12CD29BA6ADB632ECF8DD4BCA7FB0B4C11 {
            get {
                return ResourceManager.GetString("resourceFE1ACC8294507C21678EDFE94D617A12CD29BA6ADB632ECF8DD4BCA7FB0B4C11", resourceCulture);
            }
        }
    }
}
