/*
 * Registers the four GPS tracker types under the key "GpsTrackerType" and returns them, filling
 * the ObservableCollection after handing it to CreateList. Each entry sets ProgrammaticId and
 * SourceObjectType to the same literal.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SolreTro.DataTypes;

namespace SolreTro.Entities.ViewModel.Generation
{
    /// <summary>
    /// Add entries to the <see cref="GpsTrackerTypeViewModel"/> entity.
    /// </summary>
    public static class GpsTrackerTypeViewModelAdd
    {
        /// <summary>
        /// Create a list of metadata entries for the GPS tracker type entity and add the list to the metadata list.
        /// </summary>
        /// <param name="metadata">Metadata instance.</param>
        /// <returns>Collection of entries.</returns>
        public static IEnumerable<GpsTrackerTypeViewModel> AddMetadata(this IMetadata metadata)
        {
            ObservableCollection<GpsTrackerTypeViewModel> metadataValues = new ObservableCollection<GpsTrackerTypeViewModel>();

            metadata.CreateList<GpsTrackerTypeViewModel>("GpsTrackerType", metadataValues);

            // The first three entries reuse the entity type descriptions from Properties.Strings
            // rather than strings of their own. Changing the Boat, Plane or Person entity type
            // text therefore changes both lists.
            GpsTrackerTypeViewModel metadataItem = GpsTrackerTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "Boat";
            metadataItem.Description = Properties.Strings.StringEntityTypeBoat;
            metadataItem.SourceObjectType = "Boat";
            metadataValues.Add(metadataItem);

            metadataItem = GpsTrackerTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "Plane";
            metadataItem.Description = Properties.Strings.StringEntityTypePlane;
            metadataItem.SourceObjectType = "Plane";
            metadataValues.Add(metadataItem);

            metadataItem = GpsTrackerTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "Person";
            metadataItem.Description = Properties.Strings.StringEntityTypePerson;
            metadataItem.SourceObjectType = "Person";
            metadataValues.Add(metadataItem);

            // Only this entry takes a GPS-tracker-specific description, and its ProgrammaticId and
            // SourceObjectType literals are kept identical, as in the entries above.
            metadataItem = GpsTrackerTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "Vehichle";
            metadataItem.Description = Properties.Strings.StringGpsTrackerTypeVehicle;
            metadataItem.SourceObjectType = "Vehichle";
            metadataValues.Add(metadataItem);

            // Returns the same instance that was passed to CreateList.
            return metadataValues;
        }
    }
}
