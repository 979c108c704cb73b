using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

using SolreTro.DataTypes.ViewModel;

namespace CitationEditor.Helpers
{
    public static class ApiKeyFilterHelper
    {
        /// <summary>
        /// Filters API key names based on visibility and exclusion rules.
        /// </summary>
        /// <param name="allNames">All available API key names.</param>
        /// <param name="enteredProgrammaticIds">Programmatic IDs of keys already entered on the request.</param>
        /// <param name="isAIRequestVisible">Whether AI keys should be included.</param>
        /// <returns>Filtered collection of API key names.</returns>
        public static ObservableCollection<ApiKeyNameViewModel> GetFilteredApiKeyNames(
            IEnumerable<ApiKeyNameViewModel>? allNames,
            IEnumerable<string?>? enteredProgrammaticIds,
            bool isAIRequestVisible)
        {
            // Null input gives an empty collection, never null.
            if (allNames == null)
            {
                return new ObservableCollection<ApiKeyNameViewModel>();
            }

            var filtered = allNames.AsEnumerable();

            // Filter by AI visibility
            if (!isAIRequestVisible)
            {
                // Filters on the exact, case-sensitive category "AI".
                filtered = filtered.Where(k => k.Category != "AI");
            }

            // Build exclusion set from already entered keys
            var enteredSet = enteredProgrammaticIds?
                .Where(id => !string.IsNullOrEmpty(id))
                .ToHashSet() ?? new HashSet<string>();

            // Filter out already entered keys
            if (enteredSet.Count > 0)
            {
                // Keys with a null ProgrammaticId are never excluded, since the set holds no null.
                filtered = filtered.Where(k => !enteredSet.Contains(k.ProgrammaticId));
            }

            return new ObservableCollection<ApiKeyNameViewModel>(filtered);
        }

        /// <summary>
        /// Filters API key names for a specific row, excluding keys already entered by other rows.
        /// </summary>
        public static ObservableCollection<ApiKeyNameViewModel> GetFilteredApiKeyNamesForRow(
            IEnumerable<ApiKeyNameViewModel>? allNames,
            IEnumerable<string?>? enteredProgrammaticIds,
            string? currentRowProgrammaticId,
            bool isAIRequestVisible)
        {
            // Build exclusion set, excluding the current row's key
            var exclusionSet = enteredProgrammaticIds?
                .Where(id => !string.IsNullOrEmpty(id) && id != currentRowProgrammaticId)
                ?? Enumerable.Empty<string>();

            var filtered = GetFilteredApiKeyNames(allNames, exclusionSet, isAIRequestVisible);

            // Always include the current row's key so the combo shows it correctly
            if (!string.IsNullOrEmpty(currentRowProgrammaticId) && allNames != null)
            {
                var currentKey = allNames.FirstOrDefault(k => k.ProgrammaticId == currentRowProgrammaticId);
                // Added again if the AI filter removed it, and put first.
                if (currentKey != null && !filtered.Any(k => k.ProgrammaticId == currentRowProgrammaticId))
                {
                    // Insert at 0 puts the current key first, ahead of the rest in source order.
                    filtered.Insert(0, currentKey);
                }
            }

            return filtered;
        }
    }
}
