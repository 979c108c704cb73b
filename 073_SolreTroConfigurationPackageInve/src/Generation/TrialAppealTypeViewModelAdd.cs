/*
 * Builds the two trial appeal type entries, Verdict then Sentencing. Their collection is
 * registered with the IMetadata under "TrialAppealType" before it is filled, and that same
 * collection is returned.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.Platform.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Generation
{
    public static class TrialAppealTypeViewModelAdd
    {
        public static IEnumerable<TrialAppealTypeViewModel> AddMetadata(this IMetadata metadata)
        {
            ObservableCollection<TrialAppealTypeViewModel> trialAppealTypeViewModells = new ObservableCollection<TrialAppealTypeViewModel>();
            metadata.CreateList("TrialAppealType",trialAppealTypeViewModells);

            // Only ProgrammaticId and Description are set; every other property keeps whatever
            // CreateWithDefaults assigned.
            TrialAppealTypeViewModel tJVerdict = TrialAppealTypeViewModel.CreateWithDefaults();
            tJVerdict.ProgrammaticId = "Verdict";
            tJVerdict.Description = Strings.TrialAppealTypeViewModel_Verdict;
            trialAppealTypeViewModells.Add(tJVerdict);

            TrialAppealTypeViewModel tJSentencing = TrialAppealTypeViewModel.CreateWithDefaults();
            tJSentencing.ProgrammaticId = "Sentencing";
            tJSentencing.Description = Strings.TrialAppealTypeViewModel_Sentencing;
            trialAppealTypeViewModells.Add(tJSentencing);


            // The result always holds exactly two entries, in insertion order.
            return trialAppealTypeViewModells;
        }
    }
}
