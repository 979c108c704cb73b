using System.Collections.Generic;
using System.Collections.ObjectModel;
using SolreTro.DataTypes;

namespace SolreTro.Entities.ViewModel.Generation
{
    /// <summary>
    /// Add entries to the <see cref="AccountTypeViewModel"/> entity.
    /// </summary>
    public static class AccountTypeViewModelAdd
    {
        /// <summary>
        /// Create a list of metadata entries for the account type entity and add the list to the metadata list.
        /// </summary>
        /// <param name="metadata">Metadata instance.</param>
        /// <returns>Collection of entries.</returns>
        public static IEnumerable<AccountTypeViewModel> AddMetadata(this IMetadata metadata)
        {
            ObservableCollection<AccountTypeViewModel> metadataValues = new ObservableCollection<AccountTypeViewModel>();

            // The list is registered under "AccountType" before it is filled, and it ends up with
            // exactly one entry.
            metadata.CreateList<AccountTypeViewModel>("AccountType", metadataValues);

            AccountTypeViewModel metadataItem = AccountTypeViewModel.CreateWithDefaults();
            // "General" is the only account type, so every account gets this code.
            metadataItem.ProgrammaticId = "General";
            metadataItem.Description = Properties.Strings.StringAccountTypeGeneral;
            metadataValues.Add(metadataItem);

            return metadataValues;
        }
    }
}
