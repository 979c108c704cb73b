using System.Collections.Generic;
using System.Collections.ObjectModel;
using SolreTro.DataTypes;

namespace SolreTro.Entities.ViewModel.Generation
{
    /// <summary>
    /// Add entries to the <see cref="AccountSubTypeViewModel"/> entity.
    /// </summary>
    public static class AccountSubTypeViewModelAdd
    {
        /// <summary>
        /// Create a list of metadata entries for the account sub type entity and add the list to the metadata list.
        /// </summary>
        /// <param name="metadata">Metadata instance.</param>
        /// <returns>Collection of entries.</returns>
        public static IEnumerable<AccountSubTypeViewModel> AddMetadata(this IMetadata metadata)
        {
            // The collection is observable, so items added after it is registered below still
            // reach whatever holds the list.
            ObservableCollection<AccountSubTypeViewModel> metadataValues = new ObservableCollection<AccountSubTypeViewModel>();

            // The list is registered while still empty; the four entries appended afterwards
            // become visible through the same collection instance.
            metadata.CreateList<AccountSubTypeViewModel>("AccountSubType", metadataValues);

            AccountSubTypeViewModel metadataItem = AccountSubTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "Personal";
            metadataItem.Description = Properties.Strings.StringAccountSubTypePersonal;
            metadataValues.Add(metadataItem);

            metadataItem = AccountSubTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "Business";
            // The label is shared with the Business entity type, so changing that string changes
            // both lists.
            metadataItem.Description = Properties.Strings.StringEntityTypeBusiness;
            metadataValues.Add(metadataItem);

            metadataItem = AccountSubTypeViewModel.CreateWithDefaults();
            // Codes are matched as exact strings, so this spelling has to stay as it is wherever
            // "Preimum" is compared.
            metadataItem.ProgrammaticId = "Preimum";
            metadataItem.Description = Properties.Strings.StringAccountSubTypePremium;
            metadataValues.Add(metadataItem);

            metadataItem = AccountSubTypeViewModel.CreateWithDefaults();
            metadataItem.ProgrammaticId = "Basic";
            metadataItem.Description = Properties.Strings.StringAccountSubTypeBasic;
            metadataValues.Add(metadataItem);

            // The return value is the registered collection itself, so adding to it later also
            // changes the list held by the metadata.
            return metadataValues;
        }
    }
}
