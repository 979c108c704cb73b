#nullable enable
using System.CodeDom.Compiler;
using System.Collections.Generic;
using AutoMapper;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.DataTypes;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping;

public static class ViewModelMapperConfiguration
{
    private static AutoMapper.Mapper? mapper;
    public static global::AutoMapper.Mapper Mapper => mapper ??= new Mapper(GetMapperConfiguration());

    public static MapperConfiguration GetMapperConfiguration() =>
        new(mapperConfigurationExpression =>
        {
            AddDependentProfiles(mapperConfigurationExpression);
            AddProfiles(mapperConfigurationExpression);
        });

    public static void AddDependentProfiles(IMapperConfigurationExpression mapperConfigurationExpression)
    {
        SolreTro.DataTypes.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
        SolreTro.Documents.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
        SolreTro.Entities.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
        SolreTro.Financials.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
        SolreTro.Forms.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
        SolreTro.Locations.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
        SolreTro.Platform.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
        SolreTro.Project.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
        SolreTro.Reports.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
        SolreTro.UserActivity.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
    }

    public static void AddProfiles(IMapperConfigurationExpression mapperConfigurationExpression) =>
        mapperConfigurationExpression.AddProfiles(Profiles);

    public static IReadOnlyCollection<Profile> Profiles =>
        [
            new AccountProfile(),
            new AddressProfile(),
            new AgencyFormProfile(),
            new BankStatementProfile(),
            new BankTransactionDetailProfile(),
            new BankTransactionProfile(),
            new BoatProfile(),
            new BusinessProfile(),
            new ChargedEntityChargingPresentationProfile(),
            new ChargedEntityDecisionProfile(),
            new ChargedEntityInitialAppearanceProfile(),
            new ChargedEntityPleaOfferProfile(),
            new ChargedEntityProfile(),
            new ChargedEntitySentencingProfile(),
            new ChargedEntityTrialProfile(),
            new ChargedEntityViolationElementProfile(),
            new ChargedEntityViolationProfile(),
            new ChargedViolationStatusTypeProfile(),
            new ChargingPresentationPresentedToTypeProfile(),
            new ChargingPresentationProfile(),
            new ChargingPresentationVenueProfile(),
            new CheckProfile(),
            new CourtActivityAttachmentProfile(),
            new CourtActivityAttachmentTypeProfile(),
            new CourtActivityParticipantProfile(),
            new CourtActivityParticipantRoleProfile(),
            new CourtActivityProfile(),
            new CourtActivityTypeProfile(),
            new CourtDecisionProfile(),
            new CourtEvidenceProfile(),
            new CourtVenueProfile(),
            new DemandAppearanceTypeProfile(),
            new DepositItemProfile(),
            new DepositProfile(),
            new DetentionHearingProfile(),
            new DetentionReleaseTypeProfile(),
            new DeviceIDProfile(),
            new DigitalFileProfile(),
            new DocumentAudioVideoSegmentProfile(),
            new DocumentExportReasonProfile(),
            new DocumentPageAnnotationProfile(),
            new DocumentPageFragmentAnnotationProfile(),
            new DocumentPageFragmentProfile(),
            new DocumentProductionRequestProfile(),
            new DocumentProductionRequestStatusProfile(),
            new DocumentProductionRequestTypeProfile(),
            new DocumentProfile(),
            new DocumentSourceProfile(),
            new DocumentSourceTypeProfile(),
            new EftProfile(),
            new EmailProfile(),
            new EntityEvidenceProfile(),
            new EntityIdentifierProfile(),
            new EntityIdentifierTypeProfile(),
            new EntityLinkDescriptionProfile(),
            new EntityRoleIdentifierDefaultProfile(),
            new EntityRoleTypeProfile(),
            new EvidenceEntityTypeProfile(),
            new EvidenceEvidenceTypeProfile(),
            new EvidenceTypeProfile(),
            new FactProfile(),
            new FormImportanceProfile(),
            new FormProfile(),
            new FormStatusProfile(),
            new GenericBankItemProfile(),
            new GenericEvidenceProfile(),
            new IMEIProfile(),
            new IPAddressProfile(),
            new IdentityHearingProfile(),
            new InitialAppearanceProfile(),
            new InterfaceMappingsProfile(),
            new InvestigationActionItemProfile(),
            new InvestigationDocumentExportProfile(),
            new InvestigationDocumentExportToProfile(),
            new InvestigationNumberProfile(),
            new InvestigationProjectProfile(),
            new InvestigationReasonProfile(),
            new InvestigationReportEntityTypeProfile(),
            new InvestigationReportParagraphProfile(),
            new InvestigationReportProfile(),
            new InvestigationStatusProfile(),
            new InvestigationStatusTypeProfile(),
            new InvestigationSummaryReportAttachmentProfile(),
            new InvestigationSummaryReportAttachmentTypeProfile(),
            new InvestigationSummaryReportProfile(),
            new InvestigationSummaryReportSectionTitleDefaultProfile(),
            new InvestigationSummaryReportSectionTitleProfile(),
            new InvestigationSummaryReportSubjectProfile(),
            new InvestigationSummaryReportSubjectViolationElementProfile(),
            new InvestigationSummaryReportSubjectViolationProfile(),
            new InvestigationTypeProfile(),
            new InvoiceProfile(),
            new JurorChallangeProfile(),
            new JurorChallangeRulingProfile(),
            new JurorChallangeTypeProfile(),
            new JurorProfile(),
            new JurorQuestionProfile(),
            new JurorQuestionnaireAnswerProfile(),
            new JurorReasonToExcuseProfile(),
            new JurorStatusProfile(),
            new JurorVerdictProfile(),
            new LockStatusProfile(),
            new MailCoverGroupProfile(),
            new MailCoverItemProfile(),
            new MailCoverProfile(),
            new MotionHearingProfile(),
            new MotionProfile(),
            new MotionRulingTypeProfile(),
            new MotionStageTypeProfile(),
            new MotionTypeProfile(),
            new OtherEntityProfile(),
            new PGPKeyIDProfile(),
            new PGPKeyProfile(),
            new PersonProfile(),
            new PhoneNumberProfile(),
            new PhoneTollItemDetailDirectionProfile(),
            new PhoneTollItemDetailProfile(),
            new PhoneTollProfile(),
            new PhoneTollTypeProfile(),
            new PiiRedactionTypeProfile(),
            new PlaneProfile(),
            new PleaOfferProfile(),
            new PleaOfferResolutionProfile(),
            new PleaTypeProfile(),
            new PromissoryNoteProfile(),
            new RulingTypeProfile(),
            new SearchWarrantAreaProfile(),
            new SearchWarrantBoxProfile(),
            new SearchWarrantBoxTypeProfile(),
            new SearchWarrantFileProfile(),
            new SearchWarrantFileTypeProfile(),
            new SearchWarrantItemProfile(),
            new SearchWarrantPersonEquipmentProfile(),
            new SearchWarrantPersonProfile(),
            new SearchWarrantPersonRoleProfile(),
            new SearchWarrantPlanProfile(),
            new SearchWarrantProfile(),
            new SearchWarrantPropertySeizedGroupProfile(),
            new SentencingProfile(),
            new SourceBoxProfile(),
            new SourceBuildingProfile(),
            new SourceContainerProfile(),
            new SourceContainerTypeProfile(),
            new SourceRoomProfile(),
            new SourceShelfProfile(),
            new TestifyingWitnessEvidenceProfile(),
            new TestifyingWitnessProfile(),
            new TestifyingWitnessQuestionProfile(),
            new TrialAppealProfile(),
            new TrialAppealTypeProfile(),
            new TrialJuryProfile(),
            new TrialJuryQuestionnaireProfile(),
            new TrialJuryQuestionnaireQuestionProfile(),
            new TrialJurySelectionProfile(),
            new TrialObjectionProfile(),
            new TrialObjectionRulingProfile(),
            new TrialObjectionTypeProfile(),
            new TrialProfile(),
            new TrialStatementProfile(),
            new TrialStatementTypeProfile(),
            new UndercoverOperationProfile(),
            new UserHandleProfile(),
            new UserNoteProfile(),
            new UserTimeActivityProfile(),
            new UserTimeAttributeProfile(),
            new UserTimeHourProfile(),
            new UserTimeHourTypeProfile(),
            new UserTimeProfile(),
            new VehicleProfile(),
            new ViolationElementProfile(),
            new ViolationProfile(),
            new VirtualCurrencyAddressProfile(),
            new WebAddressProfile(),
            new WireProfile()
        ];
}

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class ViolationElementProfile : Profile
{
    public ViolationElementProfile()
    {
        this.CreateMap<ViolationElement, ViolationElementViewModel>()
            .ReverseMap()
            .ForPath(vm => vm.ViolationLink, dto => dto.MapFrom(vm => new Link() { Relationship = "self", Href = string.Format("/ViolationElements/{0}/Violation", vm.Id) }))
            ;
    }
}

[GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
public class ViolationProfile : Profile
{
    public ViolationProfile()
    {
        this.CreateMap<Violation, ViolationViewModel>()
            .ReverseMap()
            .ForPath(vm => vm.InvestigationSummaryReportSubjectViolationLinks, dto => dto.MapFrom(vm => new Links() { Link = new Link() { Relationship = "self", Href = string.Format("/Violations/{0}/InvestigationSummaryReportSubjectViolations", vm.Id) } }))
            .ForPath(vm => vm.SearchWarrantLink, dto => dto.MapFrom(vm => new Link() { Relationship = "self", Href = string.Format("/Violations/{0}/SearchWarrant", vm.Id) }))
            .ForPath(vm => vm.ViolationElementLinks, dto => dto.MapFrom(vm => new Links() { Link = new Link() { Relationship = "self", Href = string.Format("/Violations/{0}/ViolationElements", vm.Id) } }))
            ;
    }
}
