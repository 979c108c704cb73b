/*
 * Builds the fixed set of identifier types and hands the collection to the metadata object under
 * the key "EntityIdentifierType". Each identifier type, such as height or license plate, is tied
 * to the entity type it describes. The empty ObservableCollection is passed to CreateList first
 * and then filled, so whoever holds that reference sees fifteen entries in the order added: ten
 * for "Person", then five for "Vehicle". The same collection is then returned.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SolreTro.DataTypes;

namespace SolreTro.Entities.ViewModel.Generation
{
    /// <summary>
    /// Add entries to the <see cref="EntityIdentifierTypeViewModel"/> entity.
    /// </summary>
    public static class EntityIdentifierTypeViewModelAdd
    {
        /// <summary>
        /// Create a list of metadata entries for the identifier type entity and add the list to the metadata list.
        /// </summary>
        /// <param name="metadata">Metadata instance.</param>
        /// <returns>Collection of entries.</returns>
        public static IEnumerable<EntityIdentifierTypeViewModel> AddMetadata(this IMetadata metadata)
        {
            // An ObservableCollection raises CollectionChanged on each Add, so any observer of
            // this instance is told about the entries one by one as they are appended below.
            ObservableCollection<EntityIdentifierTypeViewModel> metadataValues = new ObservableCollection<EntityIdentifierTypeViewModel>();

            // Registration happens before any entry exists. This works because the collection is a
            // reference type, so the later Add calls change the very object CreateList received.
            // Creating a new collection after this line would leave the instance passed here
            // empty.
            metadata.CreateList<EntityIdentifierTypeViewModel>("EntityIdentifierType", metadataValues);

            // Each entry starts from CreateWithDefaults and then has three properties set.
            // EntityType holds the ProgrammaticId of an entry in the list built by
            // EntityTypeViewModelAdd, here "Person".
            EntityIdentifierTypeViewModel metadataItem = EntityIdentifierTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "Height";
            metadataItem.Description = Properties.Strings.StringEntityIdentifierTypePersonHeight;
            metadataItem.EntityType = "Person";
            metadataValues.Add(metadataItem);

            // A fresh instance is required for every entry because the variable is reused. Setting
            // properties without a new CreateWithDefaults call would change the entry already
            // added instead of creating a second one.
            metadataItem = EntityIdentifierTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "Weight";
            metadataItem.Description = Properties.Strings.StringEntityIdentifierTypePersonWeight;
            metadataItem.EntityType = "Person";
            metadataValues.Add(metadataItem);

            metadataItem = EntityIdentifierTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "EyeColor";
            metadataItem.Description = Properties.Strings.StringEntityIdentifierTypePersonEyeColor;
            metadataItem.EntityType = "Person";
            metadataValues.Add(metadataItem);

            metadataItem = EntityIdentifierTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "HairColor";
            metadataItem.Description = Properties.Strings.StringEntityIdentifierTypePersonHairColor;
            metadataItem.EntityType = "Person";
            metadataValues.Add(metadataItem);

            metadataItem = EntityIdentifierTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "Sex";
            metadataItem.Description = Properties.Strings.StringEntityIdentifierTypePersonSex;
            metadataItem.EntityType = "Person";
            metadataValues.Add(metadataItem);

            metadataItem = EntityIdentifierTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "Tatoos";
            metadataItem.Description = Properties.Strings.StringEntityIdentifierTypePersonTatoos;
            metadataItem.EntityType = "Person";
            metadataValues.Add(metadataItem);

            metadataItem = EntityIdentifierTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "Scars";
            metadataItem.Description = Properties.Strings.StringEntityIdentifierTypePersonScars;
            metadataItem.EntityType = "Person";
            metadataValues.Add(metadataItem);

            metadataItem = EntityIdentifierTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "AdditionalDOB";
            metadataItem.Description = Properties.Strings.StringEntityIdentifierTypePersonAdditionalDOB;
            metadataItem.EntityType = "Person";
            metadataValues.Add(metadataItem);

            metadataItem = EntityIdentifierTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "AdditionalSSN";
            metadataItem.Description = Properties.Strings.StringEntityIdentifierTypePersonAdditionalSSN;
            metadataItem.EntityType = "Person";
            metadataValues.Add(metadataItem);

            metadataItem = EntityIdentifierTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "Citizenship";
            metadataItem.Description = Properties.Strings.StringEntityIdentifierTypePersonCitizenship;
            metadataItem.EntityType = "Person";
            metadataValues.Add(metadataItem);

            // The five remaining entries use EntityType "Vehicle", which also appears as a
            // ProgrammaticId in the entity type list. Nothing in this method checks that a
            // ProgrammaticId is not repeated, and all fifteen here differ.
            metadataItem = EntityIdentifierTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "Color";
            metadataItem.Description = Properties.Strings.StringEntityIdentifierTypeVehichleColor;
            metadataItem.EntityType = "Vehicle";
            metadataValues.Add(metadataItem);

            metadataItem = EntityIdentifierTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "Make";
            metadataItem.Description = Properties.Strings.StringEntityIdentifierTypeVehicleMake;
            metadataItem.EntityType = "Vehicle";
            metadataValues.Add(metadataItem);

            metadataItem = EntityIdentifierTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "Modle";
            metadataItem.Description = Properties.Strings.StringEntityIdentifierTypeVehicleModle;
            metadataItem.EntityType = "Vehicle";
            metadataValues.Add(metadataItem);

            metadataItem = EntityIdentifierTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "Year";
            metadataItem.Description = Properties.Strings.StringEntityIdentifierTypeVehicleYear;
            metadataItem.EntityType = "Vehicle";
            metadataValues.Add(metadataItem);

            metadataItem = EntityIdentifierTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "LicensePlate";
            metadataItem.Description = Properties.Strings.StringEntityIdentifierTypeVehicleLicensePlate;
            metadataItem.EntityType = "Vehicle";
            metadataValues.Add(metadataItem);

            // Returns the same instance that was passed to CreateList. GenerateMetadataItems
            // ignores this result, so for that caller the call to CreateList is the only effect.
            return metadataValues;
        }
    }
}
