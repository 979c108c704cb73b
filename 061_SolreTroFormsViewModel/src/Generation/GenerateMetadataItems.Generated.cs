/*
 * Builds two fixed lookup lists, form importance and form status, and registers each with the
 * metadata store. Each AddMetadata extension first creates an observable collection and hands it
 * to CreateList under a list name. It then fills that collection with instances made by
 * CreateWithDefaults, each given a ProgrammaticId and a localized Description. GetMetadataItems
 * runs the importance list first and the status list second, and it discards both returned
 * collections.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SolreTro.DataTypes;
using SolreTro.Forms.Properties;

namespace SolreTro.Forms.ViewModel.Generation
{
    /// <summary>
    /// Adds metadata for the <see cref="FormImportanceViewModel"/> class.
    /// </summary>
    public static class FormImportanceViewModelAdd
    {
        /// <summary>
        /// Adds metadata for the <see cref="FormImportanceViewModel"/> class.
        /// </summary>
        public static IEnumerable<FormImportanceViewModel> AddMetadata(this IMetadata metadata)
        {
            // The collection goes to CreateList while it is still empty. Because it is observable,
            // the later Add calls are reported to anything that subscribed to it.
            var instances = new ObservableCollection<FormImportanceViewModel>();
            // The result of CreateList is thrown away. The same collection object is filled below
            // and returned at the end.
            _ = metadata.CreateList("FormImportance", instances);
	        
	        // Add instances of the class

	        FormImportanceViewModel instance;

	        // Only ProgrammaticId and Description are set, so every other property keeps the value
	        // CreateWithDefaults gave it. The insertion order Normal, Low, High is the list order,
	        // not a ranking.
	        instance = FormImportanceViewModel.CreateWithDefaults();
	        instance.ProgrammaticId = @"Normal";
	        instance.Description = Strings.FormImportanceNormal;
            instances.Add(instance);

	        instance = FormImportanceViewModel.CreateWithDefaults();
	        instance.ProgrammaticId = @"Low";
	        instance.Description = Strings.FormImportanceLow;
            instances.Add(instance);

	        instance = FormImportanceViewModel.CreateWithDefaults();
	        instance.ProgrammaticId = @"High";
	        instance.Description = Strings.FormImportanceHigh;
            instances.Add(instance);

            // Returns the collection given to CreateList, now holding three items.
            return instances;
        }
    }

    /// <summary>
    /// Adds metadata for the <see cref="FormStatusViewModel"/> class.
    /// </summary>
    public static class FormStatusViewModelAdd
    {
        /// <summary>
        /// Adds metadata for the <see cref="FormStatusViewModel"/> class.
        /// </summary>
        public static IEnumerable<FormStatusViewModel> AddMetadata(this IMetadata metadata)
        {
            // Same pattern as the importance list, registered under the name FormStatus.
            var instances = new ObservableCollection<FormStatusViewModel>();
            _ = metadata.CreateList("FormStatus", instances);
	        
	        // Add instances of the class

	        FormStatusViewModel instance;

	        // Six statuses are added in the order Editing, WaitingApproval, Reviewing, Approved,
	        // Rejected, Removed. That order is the list order.
	        instance = FormStatusViewModel.CreateWithDefaults();
	        instance.ProgrammaticId = @"Editing";
	        // This entry and Approved read their descriptions through hash-named accessors. The
	        // other statuses use FormStatus-prefixed ones.
	        instance.Description = Strings.resourceC4EBC6D4A5832CD9415F906AD03661110C705A72381C8B8B145761D02E2DD23A;
            instances.Add(instance);

	        instance = FormStatusViewModel.CreateWithDefaults();
	        instance.ProgrammaticId = @"WaitingApproval";
	        instance.Description = Strings.FormStatusWaitingApproval;
            instances.Add(instance);

	        instance = FormStatusViewModel.CreateWithDefaults();
	        instance.ProgrammaticId = @"Reviewing";
	        instance.Description = Strings.FormStatusReviewing;
            instances.Add(instance);

	        instance = FormStatusViewModel.CreateWithDefaults();
	        instance.ProgrammaticId = @"Approved";
	        instance.Description = Strings.resourceF793DE205EAD5AC302C4A1627829DEA41F176B1068B993A32373FC869918374B;
            instances.Add(instance);

	        instance = FormStatusViewModel.CreateWithDefaults();
	        instance.ProgrammaticId = @"Rejected";
	        instance.Description = Strings.FormStatusRejected;
            instances.Add(instance);

	        instance = FormStatusViewModel.CreateWithDefaults();
	        instance.ProgrammaticId = @"Removed";
	        instance.Description = Strings.FormStatusRemoved;
            instances.Add(instance);

            // Returns the six-item collection that was registered with CreateList.
            return instances;
        }
    }

    /// <summary>
    /// Generates metadata items.
    /// </summary>
    public static class GenerateMetadataItems
    {
        /// <summary>
        /// Generates metadata items.
        /// </summary>
        public static void GetMetadataItems(IMetadata metadata)
        {
            // Both return values are ignored. The calls matter only for the lists they register,
            // importance before status.
            FormImportanceViewModelAdd.AddMetadata(metadata);
            FormStatusViewModelAdd.AddMetadata(metadata);
        }
    }
}
