namespace SolreTro.ConfigurationPackage.Investigation
{
    public static class ProgrammaticIds
    {
        public static class ChargingPresentationPresentedToType
        {
            public const string JudgeProgrammaticId = "Judge";
            public const string GrandJuryProgrammaticId = "GrandJury";
        }

        public static class ChargedViolationStatusType
        {
            public const string NotGuiltyProgrammaticId = "NotGuilty";
            public const string NoloContendereProgrammaticId = "NoloContendere";
            public const string GuiltyProgrammaticId = "Guilty";
            public const string DismissedProgrammaticId = "Dismissed";
            public const string ChargedProgrammaticId = "Charged";
            public const string DroppedProgrammaticId = "Dropped";
        }

        public static class CourtActivityAttachmentType
        {
            public const string AffidavitProgrammaticId = "Affidavit";
            public const string ArrestWarrantProgrammaticId = "ArrestWarrant";
            public const string SearchWarrantProgrammaticId = "SearchWarrant";
            public const string SeizureWarrantProgrammaticId = "SeizureWarrant";
        }

        public static class CourtActivityType
        {
            public const string InformationProgrammaticId = "Information";
            public const string IndictmentProgrammaticId = "Indictment";
            public const string TrialProgrammaticId = "Trial";
            public const string SentencingProgrammaticId = "Sentencing";
        }

        public static class CourtVenue
        {
            public const string DistrictofAlaskaProgrammaticId = "DistrictofAlaska";
            public const string DistrictofArizonaProgrammaticId = "DistrictofArizona";
            public const string DistrictofColoradoProgrammaticId = "DistrictofColorado";
            public const string DistrictofColumbiaProgrammaticId = "DistrictofColumbia";
            public const string DistrictofConnecticutProgrammaticId = "DistrictofConnecticut";
            public const string DistrictofDelawareProgrammaticId = "DistrictofDelaware";
            public const string DistrictofGuamProgrammaticId = "DistrictofGuam";
            public const string DistrictofHawaiiProgrammaticId = "DistrictofHawaii";
            public const string DistrictofIdahoProgrammaticId = "DistrictofIdaho";
            public const string DistrictofKansasProgrammaticId = "DistrictofKansas";
            public const string DistrictofMaineProgrammaticId = "DistrictofMaine";
            public const string DistrictofMarylandProgrammaticId = "DistrictofMaryland";
            public const string DistrictofMassachusettsProgrammaticId = "DistrictofMassachusetts";
            public const string DistrictofMinnesotaProgrammaticId = "DistrictofMinnesota";
            public const string DistrictofMontanaProgrammaticId = "DistrictofMontana";
            public const string DistrictofNebraskaProgrammaticId = "DistrictofNebraska";
            public const string DistrictofNevadaProgrammaticId = "DistrictofNevada";
            public const string DistrictofNewHampshireProgrammaticId = "DistrictofNewHampshire";
            public const string DistrictofNewJerseyProgrammaticId = "DistrictofNewJersey";
            public const string DistrictofNewMexicoProgrammaticId = "DistrictofNewMexico";
            public const string DistrictofNorthDakotaProgrammaticId = "DistrictofNorthDakota";
            public const string DistrictofOregonProgrammaticId = "DistrictofOregon";
            public const string DistrictofPuertoRicoProgrammaticId = "DistrictofPuertoRico";
            public const string DistrictofRhodeIslandProgrammaticId = "DistrictofRhodeIsland";
            public const string DistrictofSouthCarolinaProgrammaticId = "DistrictofSouthCarolina";
            public const string DistrictofSouthDakotaProgrammaticId = "DistrictofSouthDakota";
            public const string DistrictofUtahProgrammaticId = "DistrictofUtah";
            public const string DistrictofVermontProgrammaticId = "DistrictofVermont";
            public const string DistrictofWyomingProgrammaticId = "DistrictofWyoming";
            public const string DistrictoftheNorthernMarianaIslandsProgrammaticId = "DistrictoftheNorthernMarianaIslands";
            public const string DistrictoftheVirginIslandsProgrammaticId = "DistrictoftheVirginIslands";
            public const string CentralDistrictofCaliforniaProgrammaticId = "CentralDistrictofCalifornia";
            public const string CentralDistrictofIllinoisProgrammaticId = "CentralDistrictofIllinois";
            public const string EasternDistrictofArkansasProgrammaticId = "EasternDistrictofArkansas";
            public const string EasternDistrictofCaliforniaProgrammaticId = "EasternDistrictofCalifornia";
            public const string EasternDistrictofKentuckyProgrammaticId = "EasternDistrictofKentucky";
            public const string EasternDistrictofLouisianaProgrammaticId = "EasternDistrictofLouisiana";
            public const string EasternDistrictofMichiganProgrammaticId = "EasternDistrictofMichigan";
            public const string EasternDistrictofMissouriProgrammaticId = "EasternDistrictofMissouri";
            public const string EasternDistrictofNewYorkProgrammaticId = "EasternDistrictofNewYork";
            public const string EasternDistrictofNorthCarolinaProgrammaticId = "EasternDistrictofNorthCarolina";
            public const string EasternDistrictofOklahomaProgrammaticId = "EasternDistrictofOklahoma";
            public const string EasternDistrictofPennsylvaniaProgrammaticId = "EasternDistrictofPennsylvania";
            public const string EasternDistrictofTennesseeProgrammaticId = "EasternDistrictofTennessee";
            public const string EasternDistrictofTexasProgrammaticId = "EasternDistrictofTexas";
            public const string EasternDistrictofVirginiaProgrammaticId = "EasternDistrictofVirginia";
            public const string EasternDistrictofWashingtonProgrammaticId = "EasternDistrictofWashington";
            public const string EasternDistrictofWisconsinProgrammaticId = "EasternDistrictofWisconsin";
            public const string MiddleDistrictofAlabamaProgrammaticId = "MiddleDistrictofAlabama";
            public const string MiddleDistrictofFloridaProgrammaticId = "MiddleDistrictofFlorida";
            public const string MiddleDistrictofGeorgiaProgrammaticId = "MiddleDistrictofGeorgia";
            public const string MiddleDistrictofLouisianaProgrammaticId = "MiddleDistrictofLouisiana";
            public const string MiddleDistrictofNorthCarolinaProgrammaticId = "MiddleDistrictofNorthCarolina";
            public const string MiddleDistrictofPennsylvaniaProgrammaticId = "MiddleDistrictofPennsylvania";
            public const string MiddleDistrictofTennesseeProgrammaticId = "MiddleDistrictofTennessee";
            public const string NorthernDistrictofAlabamaProgrammaticId = "NorthernDistrictofAlabama";
            public const string NorthernDistrictofCaliforniaProgrammaticId = "NorthernDistrictofCalifornia";
            public const string NorthernDistrictofFloridaProgrammaticId = "NorthernDistrictofFlorida";
            public const string NorthernDistrictofGeorgiaProgrammaticId = "NorthernDistrictofGeorgia";
            public const string NorthernDistrictofIllinoisProgrammaticId = "NorthernDistrictofIllinois";
            public const string NorthernDistrictofIndianaProgrammaticId = "NorthernDistrictofIndiana";
            public const string NorthernDistrictofIowaProgrammaticId = "NorthernDistrictofIowa";
            public const string NorthernDistrictofMississippiProgrammaticId = "NorthernDistrictofMississippi";
            public const string NorthernDistrictofNewYorkProgrammaticId = "NorthernDistrictofNewYork";
            public const string NorthernDistrictofOhioProgrammaticId = "NorthernDistrictofOhio";
            public const string NorthernDistrictofOklahomaProgrammaticId = "NorthernDistrictofOklahoma";
            public const string NorthernDistrictofTexasProgrammaticId = "NorthernDistrictofTexas";
            public const string NorthernDistrictofWestVirginiaProgrammaticId = "NorthernDistrictofWestVirginia";
            public const string SouthernDistrictofAlabamaProgrammaticId = "SouthernDistrictofAlabama";
            public const string SouthernDistrictofCaliforniaProgrammaticId = "SouthernDistrictofCalifornia";
            public const string SouthernDistrictofFloridaProgrammaticId = "SouthernDistrictofFlorida";
            public const string SouthernDistrictofGeorgiaProgrammaticId = "SouthernDistrictofGeorgia";
            public const string SouthernDistrictofIllinoisProgrammaticId = "SouthernDistrictofIllinois";
            public const string SouthernDistrictofIndianaProgrammaticId = "SouthernDistrictofIndiana";
            public const string SouthernDistrictofIowaProgrammaticId = "SouthernDistrictofIowa";
            public const string SouthernDistrictofMississippiProgrammaticId = "SouthernDistrictofMississippi";
            public const string SouthernDistrictofNewYorkProgrammaticId = "SouthernDistrictofNewYork";
            public const string SouthernDistrictofOhioProgrammaticId = "SouthernDistrictofOhio";
            public const string SouthernDistrictofTexasProgrammaticId = "SouthernDistrictofTexas";
            public const string SouthernDistrictofWestVirginiaProgrammaticId = "SouthernDistrictofWestVirginia";
            public const string WesternDistrictofArkansasProgrammaticId = "WesternDistrictofArkansas";
            public const string WesternDistrictofKentuckyProgrammaticId = "WesternDistrictofKentucky";
            public const string WesternDistrictofLouisianaProgrammaticId = "WesternDistrictofLouisiana";
            public const string WesternDistrictofMichiganProgrammaticId = "WesternDistrictofMichigan";
            public const string WesternDistrictofMissouriProgrammaticId = "WesternDistrictofMissouri";
            public const string WesternDistrictofNewYorkProgrammaticId = "WesternDistrictofNewYork";
            public const string WesternDistrictofNorthCarolinaProgrammaticId = "WesternDistrictofNorthCarolina";
            public const string WesternDistrictofOklahomaProgrammaticId = "WesternDistrictofOklahoma";
            public const string WesternDistrictofPennsylvaniaProgrammaticId = "WesternDistrictofPennsylvania";
            public const string WesternDistrictofTennesseeProgrammaticId = "WesternDistrictofTennessee";
            public const string WesternDistrictofTexasProgrammaticId = "WesternDistrictofTexas";
            public const string WesternDistrictofVirginiaProgrammaticId = "WesternDistrictofVirginia";
            public const string WesternDistrictofWashingtonProgrammaticId = "WesternDistrictofWashington";
            public const string WesternDistrictofWisconsinProgrammaticId = "WesternDistrictofWisconsin";
        }

        public static class DemandAppearanceType
        {
            public const string SubpoenaProgrammaticId = "Subpoena";
            public const string ArrestWarrantProgrammaticId = "ArrestWarrant";
        }

        public static class DetentionReleaseType
        {
            public const string ReleasedProgrammaticId = "Released";
            public const string ReleasedonBondProgrammaticId = "ReleasedonBond";
            public const string DetainedProgrammaticId = "Detained";
        }

        public static class DocumentProductionRequestType
        {
            public const string SubpoenaProgrammaticId = "Subpoena";
            public const string SummonsProgrammaticId = "Summons";
            public const string MLATProgrammaticId = "MLAT";
            public const string LettersRogatoryProgrammaticId = "LettersRogatory";
        }

        public static class DocumentSourceType
        {
            public const string DocumentProductionRequestProgrammaticId = "DocumentProductionRequest";
            public const string SearchWarrantProgrammaticId = "SearchWarrant";
            public const string PublicDocumentProgrammaticId = "PublicDocument";
            public const string InvestigationReportProgrammaticId = "InvestigationReport";
            public const string MailCoverProgrammaticId = "MailCover";
        }

        public static class EntityIdentifierType
        {
            public const string CriminalHistoryProgrammaticId = "CriminalHistory";
            public const string TaxHistoryProgrammaticId = "TaxHistory";
            public const string BusinessHistoryProgrammaticId = "BusinessHistory";
        }

        public static class EntityRoleType
        {
            public const string CIProgrammaticId = "CI";
            public const string CWProgrammaticId = "CW";
            public const string WitnessProgrammaticId = "Witness";
            public const string SubjectProgrammaticId = "Subject";
            public const string TrialWitnessProgrammaticId = "TrialWitness";
            public const string AssetProgrammaticId = "Asset";
        }

        public static class EvidenceEntityType
        {
            public const string AuthorProgrammaticId = "Author";
            public const string DocumentFromProgrammaticId = "DocumentFrom";
            public const string DocumentToProgrammaticId = "DocumentTo";
            public const string MentionedProgrammaticId = "Mentioned";
            public const string SignerProgrammaticId = "Signer";
            public const string WitnessProgrammaticId = "Witness";
        }

        public static class EvidenceEvidenceType
        {
            public const string AttachedProgrammaticId = "Attached";
            public const string RelatedProgrammaticId = "Related";
        }

        public static class EvidenceType
        {
            public const string WireInProgrammaticId = "WireIn";
            public const string WireOutProgrammaticId = "WireOut";
            public const string TransferInProgrammaticId = "TransferIn";
            public const string TransferOutProgrammaticId = "TransferOut";
            public const string BankStatementProgrammaticId = "BankStatement";
            public const string CashiersCheckProgrammaticId = "CashiersCheck";
            public const string CheckProgrammaticId = "Check";
            public const string InvestigationReportProgrammaticId = "InvestigationReport";
            public const string InvestorStatementProgrammaticId = "InvestorStatement";
            public const string InvoiceProgrammaticId = "Invoice";
            public const string MoneyOrderProgrammaticId = "MoneyOrder";
            public const string PromissoryNoteProgrammaticId = "PromissoryNote";
            public const string SignatureCardProgrammaticId = "SignatureCard";
            public const string TaxReturnProgrammaticId = "TaxReturn";
            public const string DepositItemProgrammaticId = "DepositItem";
            public const string DepositProgrammaticId = "Deposit";
            public const string ATMWithdrawalProgrammaticId = "ATMWithdrawal";
            public const string ElectronicWithdrawalProgrammaticId = "ElectronicWithdrawal";
        }

        public static class InvestigationReportEntityType
        {
            public const string LocationProgrammaticId = "Location";
            public const string IntervieweeProgrammaticId = "Interviewee";
            public const string PresentProgrammaticId = "Present";
            public const string WitnessProgrammaticId = "Witness";
            public const string InterviewerProgrammaticId = "Interviewer";
        }

        public static class InvestigationStatusType
        {
            public const string ClosedProgrammaticId = "Closed";
            public const string DiscoveryProgrammaticId = "Discovery";
            public const string InvestigationProgrammaticId = "Investigation";
            public const string LeadProgrammaticId = "Lead";
            public const string PostTrialProgrammaticId = "PostTrial";
            public const string PreTrialProgrammaticId = "PreTrial";
            public const string TrialProgrammaticId = "Trial";
            public const string ReferforProsecutionProgrammaticId = "ReferforProsecution";
        }

        public static class InvestigationSummaryReportAttachmentType
        {
            public const string AppendixProgrammaticId = "Appendix";
            public const string CourtDocumentProgrammaticId = "CourtDocument";
        }

        public static class InvestigationType
        {
            public const string MoneyLaunderingProgrammaticId = "MoneyLaundering";
            public const string WireFraudProgrammaticId = "WireFraud";
            public const string PonziSchemeProgrammaticId = "PonziScheme";
            public const string MailFraudProgrammaticId = "MailFraud";
            public const string TaxFraudProgrammaticId = "TaxFraud";
            public const string IDTheftProgrammaticId = "IDTheft";
            public const string HealthCareFraudProgrammaticId = "HealthCareFraud";
            public const string InternationalProgrammaticId = "International";
        }

        public static class JurorChallangeType
        {
            public const string BiasProgrammaticId = "Bias";
            public const string PrejudiceProgrammaticId = "Prejudice";
            public const string PriorKnowledgeProgrammaticId = "PriorKnowledge";
        }

        public static class JurorReasonToExcuse
        {
            public const string UndueHardshipProgrammaticId = "UndueHardship";
            public const string LanguageProgrammaticId = "Language";
            public const string FinancialHardshipProgrammaticId = "FinancialHardship";
            public const string DependentCareProgrammaticId = "DependentCare";
            public const string EmploymentConflictProgrammaticId = "EmploymentConflict";
            public const string MedicalProgrammaticId = "Medical";
            public const string MilitaryConflictProgrammaticId = "MilitaryConflict";
            public const string PublicNecessityProgrammaticId = "PublicNecessity";
            public const string StudentStatusProgrammaticId = "StudentStatus";
        }

        public static class JurorStatus
        {
            public const string PoolProgrammaticId = "Pool";
            public const string ExcusedProgrammaticId = "Excused";
            public const string SelectedProgrammaticId = "Selected";
            public const string AlternateProgrammaticId = "Alternate";
        }

        public static class JurorVerdict
        {
            public const string GuiltyProgrammaticId = "Guilty";
            public const string NotGulityProgrammaticId = "NotGulity";
            public const string HungJuryProgrammaticId = "HungJury";
        }

        public static class LockStatus
        {
            public const string NoneProgrammaticId = "None";
            public const string AmountsProgrammaticId = "Amounts";
        }

        public static class MotionRulingType
        {
            public const string UphealdProgrammaticId = "Upheald";
            public const string RejectedProgrammaticId = "Rejected";
            public const string DismissedProgrammaticId = "Dismissed";
            public const string WithdrawanProgrammaticId = "Withdrawan";
        }

        public static class MotionStageType
        {
            public const string PreTrialProgrammaticId = "PreTrial";
            public const string TrialProgrammaticId = "Trial";
            public const string AppealProgrammaticId = "Appeal";
            public const string PostTrialProgrammaticId = "PostTrial";
            public const string SentencingProgrammaticId = "Sentencing";
        }

        public static class MotionType
        {
            public const string DiscoveryProgrammaticId = "Discovery";
            public const string ToDismissProgrammaticId = "ToDismiss";
            public const string ToCompelProgrammaticId = "ToCompel";
            public const string ToStrikeProgrammaticId = "ToStrike";
            public const string InLimineProgrammaticId = "InLimine";
            public const string SummaryJudgementProgrammaticId = "SummaryJudgement";
            public const string NewTrialProgrammaticId = "NewTrial";
            public const string NolleProsequiProgrammaticId = "NolleProsequi";
            public const string DirectedVerdictProgrammaticId = "DirectedVerdict";
            public const string JudgmentNOVProgrammaticId = "JudgmentNOV";
            public const string SetAsideJudgmentProgrammaticId = "SetAsideJudgment";
        }

        public static class PhoneTollType
        {
            public const string LandLineProgrammaticId = "LandLine";
            public const string CellPhoneProgrammaticId = "CellPhone";
            public const string FaxProgrammaticId = "Fax";
        }

        public static class PiiRedactionType
        {
            public const string NoneProgrammaticId = "None";
            public const string AccountNumbersProgrammaticId = "AccountNumbers";
            public const string SSNProgrammaticId = "SSN";
        }

        public static class RulingType
        {
            public const string SustainProgrammaticId = "Sustain";
            public const string OverruleProgrammaticId = "Overrule";
        }

        public static class SearchWarrantBoxType
        {
            public const string DigitalProgrammaticId = "Digital";
            public const string DocumentsProgrammaticId = "Documents";
            public const string ValuableProgrammaticId = "Valuable";
            public const string ContrabandProgrammaticId = "Contraband";
        }

        public static class SearchWarrantFileType
        {
            public const string SearchWarrantProgrammaticId = "SearchWarrant";
            public const string AffidavitProgrammaticId = "Affidavit";
            public const string OpsPlanProgrammaticId = "OpsPlan";
        }

        public static class SearchWarrantPersonRole
        {
            public const string SiteLeaderProgrammaticId = "SiteLeader";
            public const string EntryProgrammaticId = "Entry";
            public const string OutsideCoverProgrammaticId = "OutsideCover";
            public const string InterviewerProgrammaticId = "Interviewer";
            public const string PhotographerProgrammaticId = "Photographer";
            public const string EvidenceCustodianProgrammaticId = "EvidenceCustodian";
            public const string SketchProgrammaticId = "Sketch";
            public const string SearcherProgrammaticId = "Searcher";
        }

        public static class TrialAppealType
        {
            public const string SentencingProgrammaticId = "Sentencing";
            public const string VerdictProgrammaticId = "Verdict";
        }

        public static class TrialObjectionType
        {
            public const string ArgumentativeProgrammaticId = "Argumentative";
            public const string AskedandansweredProgrammaticId = "Askedandanswered";
            public const string AssumesfactsnotinevidenceProgrammaticId = "Assumesfactsnotinevidence";
            public const string BeyondthescopeofdirectProgrammaticId = "Beyondthescopeofdirect";
            public const string CallsforSpeculationProgrammaticId = "CallsforSpeculation";
            public const string CallsforanarrativeanswerProgrammaticId = "Callsforanarrativeanswer";
            public const string CompoundquestionProgrammaticId = "Compoundquestion";
            public const string CumulativeProgrammaticId = "Cumulative";
            public const string HearsayProgrammaticId = "Hearsay";
            public const string ImproperimpeachmentProgrammaticId = "Improperimpeachment";
            public const string LackofpersonalknowledgeProgrammaticId = "Lackofpersonalknowledge";
            public const string LeadingProgrammaticId = "Leading";
            public const string MisstatementoftherecordProgrammaticId = "Misstatementoftherecord";
            public const string NogoodfaithbasisforthequestionProgrammaticId = "Nogoodfaithbasisforthequestion";
            public const string NoproperfoundationProgrammaticId = "Noproperfoundation";
            public const string NotrelevantProgrammaticId = "Notrelevant";
            public const string PrejudicialeffectoutweighsprobativevalueProgrammaticId = "Prejudicialeffectoutweighsprobativevalue";
        }

        public static class TrialStatementType
        {
            public const string ClosingProgrammaticId = "Closing";
            public const string OpeningProgrammaticId = "Opening";
        }

        public static class Violation
        {
            public const string v181001ProgrammaticId = "v181001";
            public const string v181028a7ProgrammaticId = "v181028a7";
            public const string v18111ProgrammaticId = "v18111";
            public const string v181512b1ProgrammaticId = "v181512b1";
            public const string v181521ProgrammaticId = "v181521";
            public const string v181522ProgrammaticId = "v181522";
            public const string v181524ProgrammaticId = "v181524";
            public const string v181525ProgrammaticId = "v181525";
            public const string v181526ProgrammaticId = "v181526";
            public const string v181527ProgrammaticId = "v181527";
            public const string v181528ProgrammaticId = "v181528";
            public const string v181571ProgrammaticId = "v181571";
            public const string v181572ProgrammaticId = "v181572";
            public const string v181573ProgrammaticId = "v181573";
            public const string v1816211ProgrammaticId = "v1816211";
            public const string v1816212ProgrammaticId = "v1816212";
            public const string v181952a1ProgrammaticId = "v181952a1";
            public const string v181952a2ProgrammaticId = "v181952a2";
            public const string v181952a3ProgrammaticId = "v181952a3";
            public const string v181956a1AiProgrammaticId = "v181956a1Ai";
            public const string v181956a1AiiProgrammaticId = "v181956a1Aii";
            public const string v181956a1BiProgrammaticId = "v181956a1Bi";
            public const string v181956a1BiiProgrammaticId = "v181956a1Bii";
            public const string v181956a2AProgrammaticId = "v181956a2A";
            public const string v181956a2BiProgrammaticId = "v181956a2Bi";
            public const string v181956a2BiiProgrammaticId = "v181956a2Bii";
            public const string v181956a3AProgrammaticId = "v181956a3A";
            public const string v181956a3BProgrammaticId = "v181956a3B";
            public const string v181956a3CProgrammaticId = "v181956a3C";
            public const string v181956hProgrammaticId = "v181956h";
            public const string v181957ProgrammaticId = "v181957";
            public const string v181960ProgrammaticId = "v181960";
            public const string v181962cProgrammaticId = "v181962c";
            public const string v182ProgrammaticId = "v182";
            public const string v182232aProgrammaticId = "v182232a";
            public const string v182232bProgrammaticId = "v182232b";
            public const string v182232cProgrammaticId = "v182232c";
            public const string v182233ProgrammaticId = "v182233";
            public const string v182339AProgrammaticId = "v182339A";
            public const string v182339A_2ProgrammaticId = "v182339A_2";
            public const string v182339BProgrammaticId = "v182339B";
            public const string v182339Ca1AProgrammaticId = "v182339Ca1A";
            public const string v182339Ca1BProgrammaticId = "v182339Ca1B";
            public const string v182339Ca2ProgrammaticId = "v182339Ca2";
            public const string v18286ProgrammaticId = "v18286";
            public const string v18287ProgrammaticId = "v18287";
            public const string v18371ProgrammaticId = "v18371";
            public const string v18371KleinProgrammaticId = "v18371Klein";
            public const string v18514a1ProgrammaticId = "v18514a1";
            public const string v18514a2ProgrammaticId = "v18514a2";
            public const string v18514a3ProgrammaticId = "v18514a3";
            public const string v267201ProgrammaticId = "v267201";
            public const string v267202ProgrammaticId = "v267202";
            public const string v267203ProgrammaticId = "v267203";
            public const string v2672031ProgrammaticId = "v2672031";
            public const string v2672032ProgrammaticId = "v2672032";
            public const string v2672033ProgrammaticId = "v2672033";
            public const string v2672034ProgrammaticId = "v2672034";
            public const string v267205aProgrammaticId = "v267205a";
            public const string v267205bProgrammaticId = "v267205b";
            public const string v267205b_2ProgrammaticId = "v267205b_2";
            public const string v26720611ProgrammaticId = "v26720611";
            public const string v26720612ProgrammaticId = "v26720612";
            public const string v2672062ProgrammaticId = "v2672062";
            public const string v2672064ProgrammaticId = "v2672064";
            public const string v2672065AProgrammaticId = "v2672065A";
            public const string v2672065BProgrammaticId = "v2672065B";
            public const string v267207ProgrammaticId = "v267207";
            public const string v267212a1ProgrammaticId = "v267212a1";
            public const string v267212a2ProgrammaticId = "v267212a2";
            public const string v267212bProgrammaticId = "v267212b";
            public const string v315313ProgrammaticId = "v315313";
            public const string v315314ProgrammaticId = "v315314";
            public const string v315322aProgrammaticId = "v315322a";
            public const string v315324a1ProgrammaticId = "v315324a1";
            public const string v315324a2ProgrammaticId = "v315324a2";
            public const string v315324a3ProgrammaticId = "v315324a3";
            public const string v315324b1ProgrammaticId = "v315324b1";
            public const string v315324b2ProgrammaticId = "v315324b2";
            public const string v315324b3ProgrammaticId = "v315324b3";
            public const string v315330ProgrammaticId = "v315330";
            public const string v315331ProgrammaticId = "v315331";
            public const string v315332ProgrammaticId = "v315332";
        }

        public static class ViolationElement
        {
            public const string v181001e1ProgrammaticId = "v181001e1";
            public const string v181001e2ProgrammaticId = "v181001e2";
            public const string v181001e3ProgrammaticId = "v181001e3";
            public const string v181001e4ProgrammaticId = "v181001e4";
            public const string v181028a7e1ProgrammaticId = "v181028a7e1";
            public const string v181028a7e2ProgrammaticId = "v181028a7e2";
            public const string v181028a7e3ProgrammaticId = "v181028a7e3";
            public const string v181028a7e4ProgrammaticId = "v181028a7e4";
            public const string v18111e1ProgrammaticId = "v18111e1";
            public const string v18111e2ProgrammaticId = "v18111e2";
            public const string v18111e3ProgrammaticId = "v18111e3";
            public const string v181512b1e1ProgrammaticId = "v181512b1e1";
            public const string v181512b1e2ProgrammaticId = "v181512b1e2";
            public const string v181521e1ProgrammaticId = "v181521e1";
            public const string v181521e2ProgrammaticId = "v181521e2";
            public const string v181521e3ProgrammaticId = "v181521e3";
            public const string v181522e1ProgrammaticId = "v181522e1";
            public const string v181522e2ProgrammaticId = "v181522e2";
            public const string v181522e3ProgrammaticId = "v181522e3";
            public const string v181524e1ProgrammaticId = "v181524e1";
            public const string v181524e2ProgrammaticId = "v181524e2";
            public const string v181524e3ProgrammaticId = "v181524e3";
            public const string v181524e4ProgrammaticId = "v181524e4";
            public const string v181525e1ProgrammaticId = "v181525e1";
            public const string v181525e2ProgrammaticId = "v181525e2";
            public const string v181525e3ProgrammaticId = "v181525e3";
            public const string v181526e1ProgrammaticId = "v181526e1";
            public const string v181526e2ProgrammaticId = "v181526e2";
            public const string v181526e3ProgrammaticId = "v181526e3";
            public const string v181527e1ProgrammaticId = "v181527e1";
            public const string v181527e2ProgrammaticId = "v181527e2";
            public const string v181528e1ProgrammaticId = "v181528e1";
            public const string v181528e2ProgrammaticId = "v181528e2";
            public const string v181528e3ProgrammaticId = "v181528e3";
            public const string v181571e1ProgrammaticId = "v181571e1";
            public const string v181571e2ProgrammaticId = "v181571e2";
            public const string v181571e3ProgrammaticId = "v181571e3";
            public const string v181572e1ProgrammaticId = "v181572e1";
            public const string v181572e2ProgrammaticId = "v181572e2";
            public const string v181572e3ProgrammaticId = "v181572e3";
            public const string v181573e1ProgrammaticId = "v181573e1";
            public const string v181573e2ProgrammaticId = "v181573e2";
            public const string v181573e3ProgrammaticId = "v181573e3";
            public const string v1816211e1ProgrammaticId = "v1816211e1";
            public const string v1816211e2ProgrammaticId = "v1816211e2";
            public const string v1816211e3ProgrammaticId = "v1816211e3";
            public const string v1816212e1ProgrammaticId = "v1816212e1";
            public const string v1816212e2ProgrammaticId = "v1816212e2";
            public const string v1816212e3ProgrammaticId = "v1816212e3";
            public const string v181952a1e1ProgrammaticId = "v181952a1e1";
            public const string v181952a1e2ProgrammaticId = "v181952a1e2";
            public const string v181952a1e3ProgrammaticId = "v181952a1e3";
            public const string v181952a2e1ProgrammaticId = "v181952a2e1";
            public const string v181952a2e2ProgrammaticId = "v181952a2e2";
            public const string v181952a2e3ProgrammaticId = "v181952a2e3";
            public const string v181952a3e1ProgrammaticId = "v181952a3e1";
            public const string v181952a3e2ProgrammaticId = "v181952a3e2";
            public const string v181952a3e3ProgrammaticId = "v181952a3e3";
            public const string v181956a1Aie1ProgrammaticId = "v181956a1Aie1";
            public const string v181956a1Aie2ProgrammaticId = "v181956a1Aie2";
            public const string v181956a1Aie3ProgrammaticId = "v181956a1Aie3";
            public const string v181956a1Aie4ProgrammaticId = "v181956a1Aie4";
            public const string v181956a1Aiie1ProgrammaticId = "v181956a1Aiie1";
            public const string v181956a1Aiie2ProgrammaticId = "v181956a1Aiie2";
            public const string v181956a1Aiie3ProgrammaticId = "v181956a1Aiie3";
            public const string v181956a1Aiie4ProgrammaticId = "v181956a1Aiie4";
            public const string v181956a1Bie1ProgrammaticId = "v181956a1Bie1";
            public const string v181956a1Bie2ProgrammaticId = "v181956a1Bie2";
            public const string v181956a1Bie3ProgrammaticId = "v181956a1Bie3";
            public const string v181956a1Bie4ProgrammaticId = "v181956a1Bie4";
            public const string v181956a1Biie1ProgrammaticId = "v181956a1Biie1";
            public const string v181956a1Biie2ProgrammaticId = "v181956a1Biie2";
            public const string v181956a1Biie3ProgrammaticId = "v181956a1Biie3";
            public const string v181956a1Biie4ProgrammaticId = "v181956a1Biie4";
            public const string v181956a2Ae1ProgrammaticId = "v181956a2Ae1";
            public const string v181956a2Ae2ProgrammaticId = "v181956a2Ae2";
            public const string v181956a2Ae3ProgrammaticId = "v181956a2Ae3";
            public const string v181956a2Bie1ProgrammaticId = "v181956a2Bie1";
            public const string v181956a2Bie2ProgrammaticId = "v181956a2Bie2";
            public const string v181956a2Bie3ProgrammaticId = "v181956a2Bie3";
            public const string v181956a2Bie4ProgrammaticId = "v181956a2Bie4";
            public const string v181956a2Biie1ProgrammaticId = "v181956a2Biie1";
            public const string v181956a2Biie2ProgrammaticId = "v181956a2Biie2";
            public const string v181956a2Biie3ProgrammaticId = "v181956a2Biie3";
            public const string v181956a2Biie4ProgrammaticId = "v181956a2Biie4";
            public const string v181956a3Ae1ProgrammaticId = "v181956a3Ae1";
            public const string v181956a3Ae2ProgrammaticId = "v181956a3Ae2";
            public const string v181956a3Ae3ProgrammaticId = "v181956a3Ae3";
            public const string v181956a3Be1ProgrammaticId = "v181956a3Be1";
            public const string v181956a3Be2ProgrammaticId = "v181956a3Be2";
            public const string v181956a3Be3ProgrammaticId = "v181956a3Be3";
            public const string v181956a3Ce1ProgrammaticId = "v181956a3Ce1";
            public const string v181956a3Ce2ProgrammaticId = "v181956a3Ce2";
            public const string v181956a3Ce3ProgrammaticId = "v181956a3Ce3";
            public const string v181956he1ProgrammaticId = "v181956he1";
            public const string v181956he2ProgrammaticId = "v181956he2";
            public const string v181956he3ProgrammaticId = "v181956he3";
            public const string v181957e1ProgrammaticId = "v181957e1";
            public const string v181957e2ProgrammaticId = "v181957e2";
            public const string v181957e3ProgrammaticId = "v181957e3";
            public const string v181957e4ProgrammaticId = "v181957e4";
            public const string v181960e1ProgrammaticId = "v181960e1";
            public const string v181960e2ProgrammaticId = "v181960e2";
            public const string v181962ce1ProgrammaticId = "v181962ce1";
            public const string v181962ce2ProgrammaticId = "v181962ce2";
            public const string v181962ce3ProgrammaticId = "v181962ce3";
            public const string v182232ae1ProgrammaticId = "v182232ae1";
            public const string v182232ae2ProgrammaticId = "v182232ae2";
            public const string v182232ae3ProgrammaticId = "v182232ae3";
            public const string v182232be1ProgrammaticId = "v182232be1";
            public const string v182232be2ProgrammaticId = "v182232be2";
            public const string v182232be3ProgrammaticId = "v182232be3";
            public const string v182232be4ProgrammaticId = "v182232be4";
            public const string v182232ce1ProgrammaticId = "v182232ce1";
            public const string v182232ce2ProgrammaticId = "v182232ce2";
            public const string v182232ce3ProgrammaticId = "v182232ce3";
            public const string v182233e1ProgrammaticId = "v182233e1";
            public const string v182233e2ProgrammaticId = "v182233e2";
            public const string v182233e3ProgrammaticId = "v182233e3";
            public const string v182339Ae1ProgrammaticId = "v182339Ae1";
            public const string v182339Ae1_2ProgrammaticId = "v182339Ae1_2";
            public const string v182339Ae2ProgrammaticId = "v182339Ae2";
            public const string v182339Ae2_2ProgrammaticId = "v182339Ae2_2";
            public const string v182339Be1ProgrammaticId = "v182339Be1";
            public const string v182339Be2ProgrammaticId = "v182339Be2";
            public const string v182339Ca1Ae1ProgrammaticId = "v182339Ca1Ae1";
            public const string v182339Ca1Ae2ProgrammaticId = "v182339Ca1Ae2";
            public const string v182339Ca1Ae3ProgrammaticId = "v182339Ca1Ae3";
            public const string v182339Ca1Be1ProgrammaticId = "v182339Ca1Be1";
            public const string v182339Ca1Be2ProgrammaticId = "v182339Ca1Be2";
            public const string v182339Ca1Be3ProgrammaticId = "v182339Ca1Be3";
            public const string v182339Ca2e1ProgrammaticId = "v182339Ca2e1";
            public const string v18286e1ProgrammaticId = "v18286e1";
            public const string v18286e2ProgrammaticId = "v18286e2";
            public const string v18287e1ProgrammaticId = "v18287e1";
            public const string v18287e2ProgrammaticId = "v18287e2";
            public const string v18287e3ProgrammaticId = "v18287e3";
            public const string v182e1ProgrammaticId = "v182e1";
            public const string v182e2ProgrammaticId = "v182e2";
            public const string v182e3ProgrammaticId = "v182e3";
            public const string v182e4ProgrammaticId = "v182e4";
            public const string v182e5ProgrammaticId = "v182e5";
            public const string v18371Kleine1ProgrammaticId = "v18371Kleine1";
            public const string v18371Kleine2ProgrammaticId = "v18371Kleine2";
            public const string v18371Kleine3ProgrammaticId = "v18371Kleine3";
            public const string v18371Kleine4ProgrammaticId = "v18371Kleine4";
            public const string v18371e1ProgrammaticId = "v18371e1";
            public const string v18371e2ProgrammaticId = "v18371e2";
            public const string v18371e3ProgrammaticId = "v18371e3";
            public const string v18371e4ProgrammaticId = "v18371e4";
            public const string v18514a1e1ProgrammaticId = "v18514a1e1";
            public const string v18514a1e2ProgrammaticId = "v18514a1e2";
            public const string v18514a1e3ProgrammaticId = "v18514a1e3";
            public const string v18514a2e1ProgrammaticId = "v18514a2e1";
            public const string v18514a2e2ProgrammaticId = "v18514a2e2";
            public const string v18514a2e3ProgrammaticId = "v18514a2e3";
            public const string v18514a3e1ProgrammaticId = "v18514a3e1";
            public const string v18514a3e2ProgrammaticId = "v18514a3e2";
            public const string v18514a3e3ProgrammaticId = "v18514a3e3";
            public const string v267201e1ProgrammaticId = "v267201e1";
            public const string v267201e2ProgrammaticId = "v267201e2";
            public const string v267201e3ProgrammaticId = "v267201e3";
            public const string v267202e1ProgrammaticId = "v267202e1";
            public const string v267202e2ProgrammaticId = "v267202e2";
            public const string v267202e3ProgrammaticId = "v267202e3";
            public const string v2672031e1ProgrammaticId = "v2672031e1";
            public const string v2672031e2ProgrammaticId = "v2672031e2";
            public const string v2672031e3ProgrammaticId = "v2672031e3";
            public const string v2672032e1ProgrammaticId = "v2672032e1";
            public const string v2672032e2ProgrammaticId = "v2672032e2";
            public const string v2672032e3ProgrammaticId = "v2672032e3";
            public const string v2672033e1ProgrammaticId = "v2672033e1";
            public const string v2672033e2ProgrammaticId = "v2672033e2";
            public const string v2672033e3ProgrammaticId = "v2672033e3";
            public const string v2672034e1ProgrammaticId = "v2672034e1";
            public const string v2672034e2ProgrammaticId = "v2672034e2";
            public const string v2672034e3ProgrammaticId = "v2672034e3";
            public const string v267203e1ProgrammaticId = "v267203e1";
            public const string v267203e2ProgrammaticId = "v267203e2";
            public const string v267203e3ProgrammaticId = "v267203e3";
            public const string v267205ae1ProgrammaticId = "v267205ae1";
            public const string v267205ae2ProgrammaticId = "v267205ae2";
            public const string v267205ae3ProgrammaticId = "v267205ae3";
            public const string v267205be1ProgrammaticId = "v267205be1";
            public const string v267205be1_2ProgrammaticId = "v267205be1_2";
            public const string v267205be2ProgrammaticId = "v267205be2";
            public const string v267205be2_2ProgrammaticId = "v267205be2_2";
            public const string v26720611e1ProgrammaticId = "v26720611e1";
            public const string v26720611e2ProgrammaticId = "v26720611e2";
            public const string v26720611e3ProgrammaticId = "v26720611e3";
            public const string v26720611e4ProgrammaticId = "v26720611e4";
            public const string v26720612e1ProgrammaticId = "v26720612e1";
            public const string v26720612e2ProgrammaticId = "v26720612e2";
            public const string v26720612e3ProgrammaticId = "v26720612e3";
            public const string v26720612e4ProgrammaticId = "v26720612e4";
            public const string v2672062e1ProgrammaticId = "v2672062e1";
            public const string v2672062e2ProgrammaticId = "v2672062e2";
            public const string v2672062e3ProgrammaticId = "v2672062e3";
            public const string v2672064e1ProgrammaticId = "v2672064e1";
            public const string v2672064e2ProgrammaticId = "v2672064e2";
            public const string v2672064e3ProgrammaticId = "v2672064e3";
            public const string v2672065Ae1ProgrammaticId = "v2672065Ae1";
            public const string v2672065Ae2ProgrammaticId = "v2672065Ae2";
            public const string v2672065Be1ProgrammaticId = "v2672065Be1";
            public const string v2672065Be2ProgrammaticId = "v2672065Be2";
            public const string v267207e1ProgrammaticId = "v267207e1";
            public const string v267207e2ProgrammaticId = "v267207e2";
            public const string v267207e3ProgrammaticId = "v267207e3";
            public const string v267212a1e1ProgrammaticId = "v267212a1e1";
            public const string v267212a1e2ProgrammaticId = "v267212a1e2";
            public const string v267212a1e3ProgrammaticId = "v267212a1e3";
            public const string v267212a2e1ProgrammaticId = "v267212a2e1";
            public const string v267212a2e2ProgrammaticId = "v267212a2e2";
            public const string v267212a2e3ProgrammaticId = "v267212a2e3";
            public const string v267212be1ProgrammaticId = "v267212be1";
            public const string v267212be2ProgrammaticId = "v267212be2";
            public const string v267212be3ProgrammaticId = "v267212be3";
            public const string v315313e1ProgrammaticId = "v315313e1";
            public const string v315313e2ProgrammaticId = "v315313e2";
            public const string v315313e3ProgrammaticId = "v315313e3";
            public const string v315313e4ProgrammaticId = "v315313e4";
            public const string v315314e1ProgrammaticId = "v315314e1";
            public const string v315314e2ProgrammaticId = "v315314e2";
            public const string v315314e3ProgrammaticId = "v315314e3";
            public const string v315322ae1ProgrammaticId = "v315322ae1";
            public const string v315322ae2ProgrammaticId = "v315322ae2";
            public const string v315322ae3ProgrammaticId = "v315322ae3";
            public const string v315324a1e1ProgrammaticId = "v315324a1e1";
            public const string v315324a1e2ProgrammaticId = "v315324a1e2";
            public const string v315324a1e3ProgrammaticId = "v315324a1e3";
            public const string v315324a1e4ProgrammaticId = "v315324a1e4";
            public const string v315324a2e1ProgrammaticId = "v315324a2e1";
            public const string v315324a2e2ProgrammaticId = "v315324a2e2";
            public const string v315324a2e3ProgrammaticId = "v315324a2e3";
            public const string v315324a2e4ProgrammaticId = "v315324a2e4";
            public const string v315324a3e1ProgrammaticId = "v315324a3e1";
            public const string v315324a3e2ProgrammaticId = "v315324a3e2";
            public const string v315324a3e3ProgrammaticId = "v315324a3e3";
            public const string v315324a3e4ProgrammaticId = "v315324a3e4";
            public const string v315324b1e1ProgrammaticId = "v315324b1e1";
            public const string v315324b1e2ProgrammaticId = "v315324b1e2";
            public const string v315324b1e3ProgrammaticId = "v315324b1e3";
            public const string v315324b1e4ProgrammaticId = "v315324b1e4";
            public const string v315324b2e1ProgrammaticId = "v315324b2e1";
            public const string v315324b2e2ProgrammaticId = "v315324b2e2";
            public const string v315324b2e3ProgrammaticId = "v315324b2e3";
            public const string v315324b2e4ProgrammaticId = "v315324b2e4";
            public const string v315324b3e1ProgrammaticId = "v315324b3e1";
            public const string v315324b3e2ProgrammaticId = "v315324b3e2";
            public const string v315324b3e3ProgrammaticId = "v315324b3e3";
            public const string v315324b3e4ProgrammaticId = "v315324b3e4";
            public const string v315330e1ProgrammaticId = "v315330e1";
            public const string v315331e1ProgrammaticId = "v315331e1";
            public const string v315331e2ProgrammaticId = "v315331e2";
            public const string v315331e3ProgrammaticId = "v315331e3";
            public const string v315331e4ProgrammaticId = "v315331e4";
            public const string v315332e1ProgrammaticId = "v315332e1";
            public const string v315332e2ProgrammaticId = "v315332e2";
            public const string v315332e3ProgrammaticId = "v315332e3";
        }
    }
}
