/*
 * Builds one AutoMapper configuration that combines the profiles registered by three other
 * view-model mapping configurations with this namespace's own profiles. It also keeps a single
 * Mapper built from that configuration in a static field. GetMapperConfiguration creates a new
 * configuration on every call, while the Mapper property builds one on first use and keeps it.
 */
using AutoMapper;

using System.Collections.Generic;

namespace SolreTro.Entities.ViewModel.Mapping
{
    public static class ViewModelMapperConfiguration
    {
        /// <summary>
        /// Stays null until the Mapper property is first read, then holds the instance that every
        /// later read returns.
        /// </summary>
        private static Mapper mapper;

        public static Mapper Mapper
        {
            get
            {
                // The configuration is built and its profiles are instantiated only on first
                // access, not when the class loads.
                if (mapper == null)
                {
                    mapper = new Mapper(GetMapperConfiguration());
                }

                return mapper;
            }
        }

        public static MapperConfiguration GetMapperConfiguration()
        {
            // Inside the configuration callback, the dependent profiles are registered before this
            // namespace's own profiles.
            return new MapperConfiguration(mapperConfigurationExpression =>
            {
                AddDependentProfiles(mapperConfigurationExpression);
                AddProfiles(mapperConfigurationExpression);
            });
        }

        public static void AddDependentProfiles(IMapperConfigurationExpression mapperConfigurationExpression)
        {
            // The same expression is passed to each dependency, so their profiles and this list
            // end up in one shared configuration.
            DataTypes.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
            Platform.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
            Project.ViewModel.Mapping.ViewModelMapperConfiguration.AddProfiles(mapperConfigurationExpression);
        }

        public static void AddProfiles(IMapperConfigurationExpression mapperConfigurationExpression)
        {
            // The list handed over here comes from Profiles, so it holds freshly created profile
            // objects.
            mapperConfigurationExpression.AddProfiles(Profiles);
        }

        public static IReadOnlyCollection<Profile> Profiles
        {
            get
            {
                // Each read builds a new list of 32 new profile instances, so separate
                // configurations never share profile objects.
                return new List<Profile>()
                {
                    new AccountProfile(),
                    new AccountSubTypeProfile(),
                    new AccountTypeProfile(),
                    new AddressProfile(),
                    new BoatProfile(),
                    new BusinessProfile(),
                    new DeviceIDProfile(),
                    new EmailProfile(),
                    new EntityIdentifierProfile(),
                    new EntityIdentifierTypeProfile(),
                    new EntityProjectProfile(),
                    new EntityTypeIdentifierDefaultProfile(),
                    new EntityTypeProfile(),
                    new GpsTrackerItemDetailProfile(),
                    new GpsTrackerProfile(),
                    new GpsTrackerTypeProfile(),
                    new IMEIProfile(),
                    new IPAddressProfile(),
                    new IdentifierTypeProfile(),
                    new InterfaceMappingsProfile(),
                    new OtherEntityProfile(),
                    new PGPKeyIDProfile(),
                    new PGPKeyProfile(),
                    new PersonProfile(),
                    new PhoneNumberProfile(),
                    new PiiRedactionTypeProfile(),
                    new PlaneProfile(),
                    new UserAccountProfile(),
                    new UserHandleProfile(),
                    new VehicleProfile(),
                    new VirtualCurrencyAddressProfile(),
                    new WebAddressProfile()
                };
            }
        }
    }
}
