using System.CodeDom.Compiler;
using SolreTro.ConfigurationPackage.Investigation;
using SolreTro.ConfigurationPackage.Investigation.Dto;
using AutoMapper;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Mapping
{
    [GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
    public class InterfaceMappingsProfile : Profile
    {
        public InterfaceMappingsProfile()
        {
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.Account, SolreTro.ConfigurationPackage.Investigation.IEntity>()
                .As<AccountViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.Address, SolreTro.ConfigurationPackage.Investigation.IEntity>()
                .As<AddressViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.BankStatement, SolreTro.ConfigurationPackage.Investigation.IEvidence>()
                .As<BankStatementViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.BankTransaction, SolreTro.ConfigurationPackage.Investigation.IEvidence>()
                .As<BankTransactionViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.BankTransactionDetail, SolreTro.ConfigurationPackage.Investigation.IEvidence>()
                .As<BankTransactionDetailViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.Boat, SolreTro.ConfigurationPackage.Investigation.IEntity>()
                .As<BoatViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.Business, SolreTro.ConfigurationPackage.Investigation.IEntity>()
                .As<BusinessViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.Business, SolreTro.Entities.IPersonBusiness>()
                .As<BusinessViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.Business, SolreTro.ConfigurationPackage.Investigation.IWitness>()
                .As<BusinessViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.ChargedEntity, SolreTro.ConfigurationPackage.Investigation.IChargedEntity>()
                .As<ChargedEntityViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.Check, SolreTro.ConfigurationPackage.Investigation.IEvidence>()
                .As<CheckViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.Deposit, SolreTro.ConfigurationPackage.Investigation.IEvidence>()
                .As<DepositViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.DepositItem, SolreTro.ConfigurationPackage.Investigation.IEvidence>()
                .As<DepositItemViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.DeviceID, SolreTro.Entities.IDeconflictionEntity>()
                .As<DeviceIDViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.DeviceID, SolreTro.ConfigurationPackage.Investigation.IEntity>()
                .As<DeviceIDViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.Document, SolreTro.ConfigurationPackage.Investigation.IDocument>()
                .As<DocumentViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.DocumentPageAnnotation, SolreTro.ConfigurationPackage.Investigation.IDocumentPageAnnotation>()
                .As<DocumentPageAnnotationViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.Eft, SolreTro.ConfigurationPackage.Investigation.IEvidence>()
                .As<EftViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.Email, SolreTro.ConfigurationPackage.Investigation.IEntity>()
                .As<EmailViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.EntityIdentifier, SolreTro.ConfigurationPackage.Investigation.IEntityIdentifier>()
                .As<EntityIdentifierViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.EntityRoleType, SolreTro.ConfigurationPackage.Investigation.IEntityRoleType>()
                .As<EntityRoleTypeViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.EvidenceEntityType, SolreTro.ConfigurationPackage.Investigation.IEvidenceEntityType>()
                .As<EvidenceEntityTypeViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.EvidenceEvidenceType, SolreTro.ConfigurationPackage.Investigation.IEvidenceEvidenceType>()
                .As<EvidenceEvidenceTypeViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.Fact, SolreTro.ConfigurationPackage.Investigation.IFact>()
                .As<FactViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.GenericEvidence, SolreTro.ConfigurationPackage.Investigation.IEvidence>()
                .As<GenericEvidenceViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.IMEI, SolreTro.Entities.IDeconflictionEntity>()
                .As<IMEIViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.IMEI, SolreTro.ConfigurationPackage.Investigation.IEntity>()
                .As<IMEIViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.IPAddress, SolreTro.ConfigurationPackage.Investigation.IEntity>()
                .As<IPAddressViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.InvestigationReport, SolreTro.ConfigurationPackage.Investigation.IEvidence>()
                .As<InvestigationReportViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.InvestigationReportEntityType, SolreTro.ConfigurationPackage.Investigation.IEvidenceEntityType>()
                .As<InvestigationReportEntityTypeViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.Invoice, SolreTro.ConfigurationPackage.Investigation.IEvidence>()
                .As<InvoiceViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.OtherEntity, SolreTro.ConfigurationPackage.Investigation.IEntity>()
                .As<OtherEntityViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.PGPKey, SolreTro.Entities.IDeconflictionEntity>()
                .As<PGPKeyViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.PGPKey, SolreTro.ConfigurationPackage.Investigation.IEntity>()
                .As<PGPKeyViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.PGPKeyID, SolreTro.Entities.IDeconflictionEntity>()
                .As<PGPKeyIDViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.PGPKeyID, SolreTro.ConfigurationPackage.Investigation.IEntity>()
                .As<PGPKeyIDViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.Person, SolreTro.ConfigurationPackage.Investigation.IEntity>()
                .As<PersonViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.Person, SolreTro.Entities.IPerson>()
                .As<PersonViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.Person, SolreTro.Entities.IPersonBusiness>()
                .As<PersonViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.Person, SolreTro.ConfigurationPackage.Investigation.IWitness>()
                .As<PersonViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.PhoneNumber, SolreTro.ConfigurationPackage.Investigation.IEntity>()
                .As<PhoneNumberViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.Plane, SolreTro.ConfigurationPackage.Investigation.IEntity>()
                .As<PlaneViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.PromissoryNote, SolreTro.ConfigurationPackage.Investigation.IEvidence>()
                .As<PromissoryNoteViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.SourceBuilding, SolreTro.ConfigurationPackage.Investigation.IEntity>()
                .As<SourceBuildingViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.UserHandle, SolreTro.Entities.IDeconflictionEntity>()
                .As<UserHandleViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.UserHandle, SolreTro.ConfigurationPackage.Investigation.IEntity>()
                .As<UserHandleViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.Vehicle, SolreTro.ConfigurationPackage.Investigation.IEntity>()
                .As<VehicleViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.VirtualCurrencyAddress, SolreTro.Entities.IDeconflictionEntity>()
                .As<VirtualCurrencyAddressViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.VirtualCurrencyAddress, SolreTro.ConfigurationPackage.Investigation.IEntity>()
                .As<VirtualCurrencyAddressViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.WebAddress, SolreTro.ConfigurationPackage.Investigation.IEntity>()
                .As<WebAddressViewModel>();
            CreateMap<SolreTro.ConfigurationPackage.Investigation.Dto.Wire, SolreTro.ConfigurationPackage.Investigation.IEvidence>()
                .As<WireViewModel>();
        }
    }
}
