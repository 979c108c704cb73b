using System.Collections.Generic;
using SolreTro.DataTypes;

namespace SolreTro.Project.Model.Generation
{
    #region ActionItemPriorityAdd

    /// <summary>
    /// Represents values within the ActionItemPriority collection within a project.
    /// </summary>
    public static class ActionItemPriorityAdd
    {
        /// <summary>
        /// Adds the "ActionItemPriority" values contained within metadata.
        /// </summary>
        public static IEnumerable<ActionItemPriority> AddMetadata(this IMetadata metadata)
        {
            var metadataItems = new List<ActionItemPriority>();
            // The list is handed over before it is filled, so the three items reach the metadata
            // only if CreateList keeps this same list instance rather than a copy.
            metadata.CreateList("ActionItemPriority", metadataItems);

            // Each entry needs a fresh instance; reusing the previous object would make all list
            // entries one object holding only the last values.
            var metadataItem = new ActionItemPriority(); ;
            metadataItem.ProgrammaticId = "Low";
            metadataItem.Description = Project.Properties.Strings.resourceF793DE205EAD5AC302C4A1627829DEA41F176B1068B993A32373FC869918374B;
            metadataItems.Add(metadataItem);

            metadataItem = new ActionItemPriority(); ;
            metadataItem.ProgrammaticId = "Medium";
            metadataItem.Description = Project.Properties.Strings.resource8E588CD187741F1CD76F5FAB77B7208782A8C21D764CE7D7A4CF3AC4E0968873;
            metadataItems.Add(metadataItem);

            metadataItem = new ActionItemPriority(); ;
            metadataItem.ProgrammaticId = "High";
            metadataItem.Description = Project.Properties.Strings.resourceC4EBC6D4A5832CD9415F906AD03661110C705A72381C8B8B145761D02E2DD23A;
            metadataItems.Add(metadataItem);

            // Items come back in insertion order: Low, Medium, High.
            return metadataItems;
        }
    }

    #endregion ActionItemPriorityAdd

    #region GenerateMetadataItems

    /// <summary>
	/// A complete set of metadata values related to the project.
	/// </summary>
	public static class GenerateMetadataItems
    {
		/// <summary>
		/// Generates the values for the metadata values packaged from the project file.
		/// </summary>
		/// <param name="metadata">The document containing the metadata values for the model.</param>
		public static void GetMetadataItems(IMetadata metadata)
        {
            // The returned list is discarded, so the priorities reach the metadata only through
            // the list passed to CreateList inside AddMetadata.
            metadata.AddMetadata();
        }
    }

	#endregion GenerateMetadataItems
}
