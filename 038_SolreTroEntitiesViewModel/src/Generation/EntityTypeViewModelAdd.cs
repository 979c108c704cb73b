/*
 * Builds the list of nineteen entity types and hands it to the metadata object under the key
 * "EntityType". The types range from people and businesses to addresses, device identifiers and
 * wallet ids. As in the other generation classes, the empty ObservableCollection is passed to
 * CreateList first, filled afterwards, then returned. Other lists in this folder refer to these
 * ProgrammaticIds: identifier types use "Person" and "Vehicle" as their EntityType, and GPS
 * tracker types reuse the "Boat", "Plane" and "Person" descriptions.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SolreTro.DataTypes;

namespace SolreTro.Entities.ViewModel.Generation
{
    /// <summary>
    /// Add entries to the <see cref="EntityTypeViewModel"/> entity.
    /// </summary>
    public static class EntityTypeViewModelAdd
    {
        /// <summary>
        /// Create a list of metadata entries for the entity type entity and add the list to the metadata list.
        /// </summary>
        /// <param name="metadata">Metadata instance.</param>
        /// <returns>Collection of entries.</returns>
        public static IEnumerable<EntityTypeViewModel> AddMetadata(this IMetadata metadata)
        {
            // The entries keep the order of the Add calls below, since ObservableCollection
            // appends at the end. Moving a block changes where that type appears in the list.
            ObservableCollection<EntityTypeViewModel> metadataValues = new ObservableCollection<EntityTypeViewModel>();

            // CreateList receives the collection while it still holds zero items, and the nineteen
            // entries are appended to that same object afterwards.
            metadata.CreateList<EntityTypeViewModel>("EntityType", metadataValues);

            // Each entry sets only ProgrammaticId and Description, and every other property keeps
            // whatever CreateWithDefaults gave it. Description comes from Properties.Strings,
            // while the id is a fixed literal.
            EntityTypeViewModel metadataItem = EntityTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "Person";
            metadataItem.Description = Properties.Strings.StringEntityTypePerson;
            metadataValues.Add(metadataItem);

            // The same StringEntityTypeBusiness text is also used for the "Business" entry of the
            // account sub type list.
            metadataItem = EntityTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "Business";
            metadataItem.Description = Properties.Strings.StringEntityTypeBusiness;
            metadataValues.Add(metadataItem);

            metadataItem = EntityTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "Account";
            metadataItem.Description = Properties.Strings.StringEntityTypeAccount;
            metadataValues.Add(metadataItem);

            metadataItem = EntityTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "Plane";
            metadataItem.Description = Properties.Strings.StringEntityTypePlane;
            metadataValues.Add(metadataItem);

            metadataItem = EntityTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "Boat";
            metadataItem.Description = Properties.Strings.StringEntityTypeBoat;
            metadataValues.Add(metadataItem);

            metadataItem = EntityTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "Address";
            metadataItem.Description = Properties.Strings.StringEntityTypeAddress;
            metadataValues.Add(metadataItem);

            metadataItem = EntityTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "IPAddress";
            metadataItem.Description = Properties.Strings.StringEntityTypeIPAddress;
            metadataValues.Add(metadataItem);

            metadataItem = EntityTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "WebAddress";
            metadataItem.Description = Properties.Strings.StringEntityTypeWebAddress;
            metadataValues.Add(metadataItem);

            metadataItem = EntityTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "Email";
            metadataItem.Description = Properties.Strings.StringEntityTypeEmail;
            metadataValues.Add(metadataItem);

            metadataItem = EntityTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "PhoneNumber";
            metadataItem.Description = Properties.Strings.StringEntityTypePhoneNumber;
            metadataValues.Add(metadataItem);

            // "Vehicle" is the value the identifier type list puts in EntityType for its five
            // vehicle entries, so the two literals must be changed together to stay equal.
            metadataItem = EntityTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "Vehicle";
            metadataItem.Description = Properties.Strings.StringEntityTypeVehicle;
            metadataValues.Add(metadataItem);

            metadataItem = EntityTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "OtherEntity";
            metadataItem.Description = Properties.Strings.StringEntityTypeOtherEntity;
            metadataValues.Add(metadataItem);

            // Each new entry needs its own CreateWithDefaults call because metadataItem is reused.
            // Without it, the property setters would overwrite the entry just added.
            metadataItem = EntityTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "DeviceID";
            metadataItem.Description = Properties.Strings.StringEntityTypeDeviceID;
            metadataValues.Add(metadataItem);

            metadataItem = EntityTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "IMEI";
            metadataItem.Description = Properties.Strings.StringEntityTypeIMEI;
            metadataValues.Add(metadataItem);

            metadataItem = EntityTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "PGPKey";
            metadataItem.Description = Properties.Strings.StringEntityTypePGPKey;
            metadataValues.Add(metadataItem);

            metadataItem = EntityTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "PGPKeyID";
            metadataItem.Description = Properties.Strings.StringEntityTypePGPKeyID;
            metadataValues.Add(metadataItem);

            metadataItem = EntityTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "UserHandle";
            metadataItem.Description = Properties.Strings.StringEntityTypeUserHandle;
            metadataValues.Add(metadataItem);

            metadataItem = EntityTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "VirtualCurrencyAddress";
            metadataItem.Description = Properties.Strings.StringEntityTypeVirtualCurrencyAddress;
            metadataValues.Add(metadataItem);

            metadataItem = EntityTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "WalletID";
            metadataItem.Description = Properties.Strings.StringEntityTypeWalletID;
            metadataValues.Add(metadataItem);

            // Returns the filled collection itself. GenerateMetadataItems calls this method by
            // class name and drops the result, because every generation class declares an
            // AddMetadata extension on IMetadata and the short form would be ambiguous once
            // several are in scope.
            return metadataValues;
        }
    }
}
