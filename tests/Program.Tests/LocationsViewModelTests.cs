/*
 * Tests the location view models (project, building and room) as built by CreateWithDefaults.
 * Metadata generation must seed named pick-lists, and property setters must also announce the
 * display properties that depend on them. Validation errors are read back through GetErrors. A
 * shared helper records every raised property name, so a test can check which notifications its
 * edits caused.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using SolreTro.Locations.ViewModel;
using Xunit;

namespace Program.Tests
{
    /// <summary>
    /// 086 Locations.ViewModel: where the source material is kept (buildings, rooms, shelves,
    /// containers).
    /// </summary>
    public class LocationsViewModelTests
    {
        /// <summary>
        /// The handler is attached before the list is returned, so only changes made after the call
        /// are recorded, and the list fills as the events fire.
        /// </summary>
        private static List<string> Raised(INotifyPropertyChanged source)
        {
            var names = new List<string>();
            source.PropertyChanged += (_, e) => names.Add(e.PropertyName);
            return names;
        }

        // ---- Jobs ----

        [Fact]
        public void SourceLocationProject_GenerateMetadataSeedsTheContainerTypes()
        {
            var project = SourceLocationProjectViewModel.CreateWithDefaults();

            project.GenerateMetadata();

            // ToDictionary throws on a repeated Name, so this line also requires every list name
            // to be unique.
            var lists = project.Metadata.Lists.ToDictionary(list => list.Name);
            // Assert.Equal on sequences compares order as well, so the container types must come
            // in exactly this order.
            Assert.Equal(new[] { "Envelope", "Bag", "Folder", "Binder" }, lists["SourceContainerType"].Items.Select(item => item.ProgrammaticId));
            Assert.Contains(lists["ActionItemPriority"].Items, item => item.ProgrammaticId == "Medium");
        }

        [Fact]
        public void SourceBuilding_IsAnAddressWhoseNameIsShown()
        {
            var building = SourceBuildingViewModel.CreateWithDefaults();
            // Subscribing after CreateWithDefaults keeps the defaults' own notifications out of
            // the recorded names.
            var raised = Raised(building);

            building.Description = "North Annex";
            building.Latitude = 51.5f;

            Assert.Equal("North Annex", building.DisplayDescription);
            // Setting Description alone must also raise DisplayDescription, or a view bound to the
            // shown name would not refresh.
            Assert.Contains(nameof(SourceBuildingViewModel.DisplayDescription), raised);
            Assert.NotNull(building.Notes);
            Assert.NotNull(building.GpsTrackerItemDetails);
        }

        // ---- Change notifications and validation ----

        [Fact]
        public void SourceRoom_NumberIsTheDetailAndTheNameIsRequired()
        {
            var room = SourceRoomViewModel.CreateWithDefaults();
            var raised = Raised(room);

            room.RoomNumber = "B-12";
            room.Description = "Evidence";
            // Description goes from "Evidence" to empty, so the required rule is checked on a real
            // change to an empty value.
            room.Description = "";

            Assert.Equal("B-12", room.DetailDescription);
            Assert.Contains(nameof(SourceRoomViewModel.DetailDescription), raised);
            Assert.NotEmpty(room.GetErrors(nameof(SourceRoomViewModel.Description)).Cast<string>());
            // 251 characters must already be over the length limit; the exact limit is not pinned
            // here.
            room.Description = new string('x', 251);
            Assert.NotEmpty(room.GetErrors(nameof(SourceRoomViewModel.Description)).Cast<string>());
        }
    }
}
