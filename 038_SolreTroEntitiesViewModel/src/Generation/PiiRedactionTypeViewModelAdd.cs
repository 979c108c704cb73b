using System.Collections.Generic;
using System.Collections.ObjectModel;
using SolreTro.DataTypes;

namespace SolreTro.Entities.ViewModel.Generation
{
    /// <summary>
    /// Add entries to the <see cref="PiiRedactionTypeViewModel"/> entity.
    /// </summary>
    public static class PiiRedactionTypeViewModelAdd
    {
        /// <summary>
        /// Create a list of metadata entries for the Personally Identifiable type entity and add the list to the metadata list.
        /// </summary>
        /// <param name="metadata">Metadata instance.</param>
        /// <returns>Collection of entries.</returns>
        public static IEnumerable<PiiRedactionTypeViewModel> AddMetadata(this IMetadata metadata)
        {
            // Observable collection, so entries added after registration reach whatever holds the
            // list.
            ObservableCollection<PiiRedactionTypeViewModel> metadataValues = new ObservableCollection<PiiRedactionTypeViewModel>();

            // Registered empty, then filled with three entries.
            metadata.CreateList<PiiRedactionTypeViewModel>("PiiRedactionType", metadataValues);

            PiiRedactionTypeViewModel metadataItem = PiiRedactionTypeViewModel.CreateWithDefaults();
            // "None" comes first and means no redaction is applied.
            metadataItem.ProgrammaticId = "None";
            metadataItem.Description = Properties.Strings.StringPiiRedactionTypeNone;
            metadataValues.Add(metadataItem);

            metadataItem = PiiRedactionTypeViewModel.CreateWithDefaults();
            // Each code other than "None" names one kind of personal data to redact.
            metadataItem.ProgrammaticId = "SSN";
            metadataItem.Description = Properties.Strings.StringPiiRedactionTypeSSN;
            metadataValues.Add(metadataItem);

            metadataItem = PiiRedactionTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "AccountNumbers";
            metadataItem.Description = Properties.Strings.StringPiiRedactionTypeAccountNumbers;
            metadataValues.Add(metadataItem);

            return metadataValues;
        }
    }
}
