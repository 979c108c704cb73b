using AutoMapper;

using System.Linq.Expressions;

using SolreTro.Entities.Dto;

using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Entities.ViewModel;
using SolreTro.Entities;

/// <summary>
/// Context wide profile for mapping interfaces to models 
/// </summary>
namespace SolreTro.Entities.ViewModel.Mapping
{
    [System.CodeDom.Compiler.GeneratedCode("ProjectConfigurationGenerator", "3.0.0")]
	public class InterfaceMappingsProfile : Profile
	{
		public InterfaceMappingsProfile()
		{
			CreateMap<Account, IAccount>().As<SolreTro.Entities.ViewModel.AccountViewModel>();

			CreateMap<Account, IDeconflictionEntity>().As<SolreTro.Entities.ViewModel.AccountViewModel>();

			CreateMap<AccountSubType, IAccountSubType>().As<SolreTro.Entities.ViewModel.AccountSubTypeViewModel>();

			CreateMap<AccountType, IAccountType>().As<SolreTro.Entities.ViewModel.AccountTypeViewModel>();

			CreateMap<Address, IAddress>().As<SolreTro.Entities.ViewModel.AddressViewModel>();

			CreateMap<Boat, IBoat>().As<SolreTro.Entities.ViewModel.BoatViewModel>();

			CreateMap<Business, IBusiness>().As<SolreTro.Entities.ViewModel.BusinessViewModel>();

			CreateMap<DeviceID, IDeviceID>().As<SolreTro.Entities.ViewModel.DeviceIDViewModel>();

			CreateMap<Email, IEmail>().As<SolreTro.Entities.ViewModel.EmailViewModel>();

			CreateMap<EntityIdentifier, IEntityIdentifier>().As<SolreTro.Entities.ViewModel.EntityIdentifierViewModel>();

			CreateMap<EntityIdentifierType, IEntityIdentifierType>().As<SolreTro.Entities.ViewModel.EntityIdentifierTypeViewModel>();

			CreateMap<EntityType, IEntityType>().As<SolreTro.Entities.ViewModel.EntityTypeViewModel>();

			CreateMap<EntityTypeIdentifierDefault, IEntityTypeIdentifierDefault>().As<SolreTro.Entities.ViewModel.EntityTypeIdentifierDefaultViewModel>();

			CreateMap<GpsTracker, IGpsTracker>().As<SolreTro.Entities.ViewModel.GpsTrackerViewModel>();

			CreateMap<GpsTrackerItemDetail, IGpsTrackerItemDetail>().As<SolreTro.Entities.ViewModel.GpsTrackerItemDetailViewModel>();

			CreateMap<GpsTrackerType, IGpsTrackerType>().As<SolreTro.Entities.ViewModel.GpsTrackerTypeViewModel>();

			CreateMap<IMEI, IIMEI>().As<SolreTro.Entities.ViewModel.IMEIViewModel>();

			CreateMap<IPAddress, IIPAddress>().As<SolreTro.Entities.ViewModel.IPAddressViewModel>();

			CreateMap<IdentifierType, IIdentifierType>().As<SolreTro.Entities.ViewModel.IdentifierTypeViewModel>();

			CreateMap<OtherEntity, IOtherEntity>().As<SolreTro.Entities.ViewModel.OtherEntityViewModel>();

			CreateMap<PGPKey, IPGPKey>().As<SolreTro.Entities.ViewModel.PGPKeyViewModel>();

			CreateMap<PGPKeyID, IPGPKeyID>().As<SolreTro.Entities.ViewModel.PGPKeyIDViewModel>();

			CreateMap<Person, IGpsEntity>().As<SolreTro.Entities.ViewModel.PersonViewModel>();

			CreateMap<Person, IPerson>().As<SolreTro.Entities.ViewModel.PersonViewModel>();

			CreateMap<PhoneNumber, IPhoneNumber>().As<SolreTro.Entities.ViewModel.PhoneNumberViewModel>();

			CreateMap<PiiRedactionType, IPiiRedactionType>().As<SolreTro.Entities.ViewModel.PiiRedactionTypeViewModel>();

			CreateMap<Plane, IPlane>().As<SolreTro.Entities.ViewModel.PlaneViewModel>();

			CreateMap<UserAccount, IUserHandle>().As<SolreTro.Entities.ViewModel.UserAccountViewModel>();

			CreateMap<UserHandle, IUserHandle>().As<SolreTro.Entities.ViewModel.UserHandleViewModel>();

			CreateMap<Vehicle, IVehicle>().As<SolreTro.Entities.ViewModel.VehicleViewModel>();

			CreateMap<VirtualCurrencyAddress, IVirtualCurrencyAddress>().As<SolreTro.Entities.ViewModel.VirtualCurrencyAddressViewModel>();

			CreateMap<WebAddress, IWebAddress>().As<SolreTro.Entities.ViewModel.WebAddressViewModel>();

		}
	}
}
