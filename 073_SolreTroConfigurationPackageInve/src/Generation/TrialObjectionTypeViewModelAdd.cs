/*
 * Fills the IMetadata with the catalogue of trial objection types and hands the same list back to
 * the caller. An observable collection is created and registered under the key
 * "TrialObjectionType" while it is still empty. It then receives seventeen entries appended in a
 * fixed order, from Leading to Nogoodfaithbasisforthequestion. Every entry is built the same way:
 * a default instance, a ProgrammaticId written as a literal, a Description taken from the Strings
 * resource class, and an Add. Nothing is sorted or deduplicated, so order and uniqueness are
 * exactly what these statements produce.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.Platform.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Generation
{
    public static class TrialObjectionTypeViewModelAdd
    {
        public static IEnumerable<TrialObjectionTypeViewModel> AddMetadata(this IMetadata metadata)
        {
            ObservableCollection<TrialObjectionTypeViewModel> trialObjectionTypeViewModells = new ObservableCollection<TrialObjectionTypeViewModel>();
            // CreateList gets the collection before any entry exists; the Add calls below modify
            // that same instance after registration, and it is that instance which is returned.
            metadata.CreateList("TrialObjectionType",trialObjectionTypeViewModells);

            // Leading is added first, so it sits at index zero of the returned sequence; moving a
            // block moves its entry in the list.
            TrialObjectionTypeViewModel tJLeading = TrialObjectionTypeViewModel.CreateWithDefaults();
            tJLeading.ProgrammaticId = "Leading";
            tJLeading.Description = Strings.TrialObjectionTypeViewModel_Leading;
            trialObjectionTypeViewModells.Add(tJLeading);

            // The id here is "Notrelevant", while the Description reads
            // Strings.TrialObjectionTypeViewModel_Notrelevant1; ids and resource member names are
            // typed separately, so they need not share a spelling.
            TrialObjectionTypeViewModel tJNotrelevant = TrialObjectionTypeViewModel.CreateWithDefaults();
            tJNotrelevant.ProgrammaticId = "Notrelevant";
            tJNotrelevant.Description = Strings.TrialObjectionTypeViewModel_Notrelevant1;
            trialObjectionTypeViewModells.Add(tJNotrelevant);

            TrialObjectionTypeViewModel tJHearsay = TrialObjectionTypeViewModel.CreateWithDefaults();
            tJHearsay.ProgrammaticId = "Hearsay";
            tJHearsay.Description = Strings.TrialObjectionTypeViewModel_Hearsay;
            trialObjectionTypeViewModells.Add(tJHearsay);

            TrialObjectionTypeViewModel tJCallsforSpeculation = TrialObjectionTypeViewModel.CreateWithDefaults();
            // These literals are the identifiers set on the entries and are reproduced exactly,
            // casing included, such as the capital S in "CallsforSpeculation" against the
            // all-lowercase tail of "Callsforanarrativeanswer".
            tJCallsforSpeculation.ProgrammaticId = "CallsforSpeculation";
            tJCallsforSpeculation.Description = Strings.TrialObjectionTypeViewModel_CallsforSpeculation;
            trialObjectionTypeViewModells.Add(tJCallsforSpeculation);

            TrialObjectionTypeViewModel tJCallsforanarrativeanswer = TrialObjectionTypeViewModel.CreateWithDefaults();
            tJCallsforanarrativeanswer.ProgrammaticId = "Callsforanarrativeanswer";
            tJCallsforanarrativeanswer.Description = Strings.TrialObjectionTypeViewModel_Callsforanarrativeanswer;
            trialObjectionTypeViewModells.Add(tJCallsforanarrativeanswer);

            TrialObjectionTypeViewModel tJAskedandanswered = TrialObjectionTypeViewModel.CreateWithDefaults();
            tJAskedandanswered.ProgrammaticId = "Askedandanswered";
            tJAskedandanswered.Description = Strings.TrialObjectionTypeViewModel_Askedandanswered;
            trialObjectionTypeViewModells.Add(tJAskedandanswered);

            TrialObjectionTypeViewModel tJCumulative = TrialObjectionTypeViewModel.CreateWithDefaults();
            tJCumulative.ProgrammaticId = "Cumulative";
            tJCumulative.Description = Strings.TrialObjectionTypeViewModel_Cumulative;
            trialObjectionTypeViewModells.Add(tJCumulative);

            TrialObjectionTypeViewModel tJPrejudicialeffectoutweighsprobativevalue = TrialObjectionTypeViewModel.CreateWithDefaults();
            // Long ids such as this one are a single run of words with no separators; the
            // Description text comes from the Strings resource instead.
            tJPrejudicialeffectoutweighsprobativevalue.ProgrammaticId = "Prejudicialeffectoutweighsprobativevalue";
            tJPrejudicialeffectoutweighsprobativevalue.Description = Strings.TrialObjectionTypeViewModel_Prejudicialeffectoutweighsprobativevalue;
            trialObjectionTypeViewModells.Add(tJPrejudicialeffectoutweighsprobativevalue);

            TrialObjectionTypeViewModel tJAssumesfactsnotinevidence = TrialObjectionTypeViewModel.CreateWithDefaults();
            tJAssumesfactsnotinevidence.ProgrammaticId = "Assumesfactsnotinevidence";
            tJAssumesfactsnotinevidence.Description = Strings.TrialObjectionTypeViewModel_Assumesfactsnotinevidence;
            trialObjectionTypeViewModells.Add(tJAssumesfactsnotinevidence);

            TrialObjectionTypeViewModel tJLackofpersonalknowledge = TrialObjectionTypeViewModel.CreateWithDefaults();
            tJLackofpersonalknowledge.ProgrammaticId = "Lackofpersonalknowledge";
            tJLackofpersonalknowledge.Description = Strings.TrialObjectionTypeViewModel_Lackofpersonalknowledge;
            trialObjectionTypeViewModells.Add(tJLackofpersonalknowledge);

            TrialObjectionTypeViewModel tJMisstatementoftherecord = TrialObjectionTypeViewModel.CreateWithDefaults();
            tJMisstatementoftherecord.ProgrammaticId = "Misstatementoftherecord";
            tJMisstatementoftherecord.Description = Strings.TrialObjectionTypeViewModel_Misstatementoftherecord;
            trialObjectionTypeViewModells.Add(tJMisstatementoftherecord);

            TrialObjectionTypeViewModel tJNoproperfoundation = TrialObjectionTypeViewModel.CreateWithDefaults();
            // Each id is a separate literal, and nothing here checks that two blocks do not share
            // one; a duplicated id would simply yield two entries.
            tJNoproperfoundation.ProgrammaticId = "Noproperfoundation";
            tJNoproperfoundation.Description = Strings.TrialObjectionTypeViewModel_Noproperfoundation;
            trialObjectionTypeViewModells.Add(tJNoproperfoundation);

            TrialObjectionTypeViewModel tJBeyondthescopeofdirect = TrialObjectionTypeViewModel.CreateWithDefaults();
            tJBeyondthescopeofdirect.ProgrammaticId = "Beyondthescopeofdirect";
            tJBeyondthescopeofdirect.Description = Strings.TrialObjectionTypeViewModel_Beyondthescopeofdirect;
            trialObjectionTypeViewModells.Add(tJBeyondthescopeofdirect);

            TrialObjectionTypeViewModel tJCompoundquestion = TrialObjectionTypeViewModel.CreateWithDefaults();
            tJCompoundquestion.ProgrammaticId = "Compoundquestion";
            tJCompoundquestion.Description = Strings.TrialObjectionTypeViewModel_Compoundquestion;
            trialObjectionTypeViewModells.Add(tJCompoundquestion);

            TrialObjectionTypeViewModel tJArgumentative = TrialObjectionTypeViewModel.CreateWithDefaults();
            tJArgumentative.ProgrammaticId = "Argumentative";
            tJArgumentative.Description = Strings.TrialObjectionTypeViewModel_Argumentative;
            trialObjectionTypeViewModells.Add(tJArgumentative);

            TrialObjectionTypeViewModel tJImproperimpeachment = TrialObjectionTypeViewModel.CreateWithDefaults();
            tJImproperimpeachment.ProgrammaticId = "Improperimpeachment";
            tJImproperimpeachment.Description = Strings.TrialObjectionTypeViewModel_Improperimpeachment;
            trialObjectionTypeViewModells.Add(tJImproperimpeachment);

            // This block adds the seventeenth and last entry; a new objection type added after it
            // would become the eighteenth, at the end of the list.
            TrialObjectionTypeViewModel tJNogoodfaithbasisforthequestion = TrialObjectionTypeViewModel.CreateWithDefaults();
            tJNogoodfaithbasisforthequestion.ProgrammaticId = "Nogoodfaithbasisforthequestion";
            tJNogoodfaithbasisforthequestion.Description = Strings.TrialObjectionTypeViewModel_Nogoodfaithbasisforthequestion;
            trialObjectionTypeViewModells.Add(tJNogoodfaithbasisforthequestion);


            // Returns the registered collection itself, with all seventeen objection types in the
            // order added above.
            return trialObjectionTypeViewModells;
        }
    }
}
