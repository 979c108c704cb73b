/*
 * Builds the trial statement type entries, Opening then Closing. Their collection is registered
 * with the IMetadata under "TrialStatementType" before it is filled, and that same collection is
 * returned.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.Platform.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Generation
{
    public static class TrialStatementTypeViewModelAdd
    {
        public static IEnumerable<TrialStatementTypeViewModel> AddMetadata(this IMetadata metadata)
        {
            ObservableCollection<TrialStatementTypeViewModel> trialStatementTypeViewModells = new ObservableCollection<TrialStatementTypeViewModel>();
            metadata.CreateList("TrialStatementType",trialStatementTypeViewModells);

            TrialStatementTypeViewModel tJOpening = TrialStatementTypeViewModel.CreateWithDefaults();
            tJOpening.ProgrammaticId = "Opening";
            tJOpening.Description = Strings.TrialStatementTypeViewModel_Opening;
            trialStatementTypeViewModells.Add(tJOpening);

            // The id is "Closing", but the Description is read from
            // Strings.TrialStatementTypeViewModel_Closing1; the two names are written
            // independently.
            TrialStatementTypeViewModel tJClosing = TrialStatementTypeViewModel.CreateWithDefaults();
            tJClosing.ProgrammaticId = "Closing";
            tJClosing.Description = Strings.TrialStatementTypeViewModel_Closing1;
            trialStatementTypeViewModells.Add(tJClosing);


            // Exactly two entries are always returned: Opening at index zero and Closing at index
            // one.
            return trialStatementTypeViewModells;
        }
    }
}
