/*
 * Builds the fixed set of search warrant box type entries for an IMetadata instance and returns
 * them. The AddMetadata extension creates an empty observable collection, registers it with the
 * metadata under the key "SearchWarrantBoxType", then fills that same instance with four entries
 * in a fixed order and returns it.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.Platform.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Generation
{
    public static class SearchWarrantBoxTypeViewModelAdd
    {
        public static IEnumerable<SearchWarrantBoxTypeViewModel> AddMetadata(this IMetadata metadata)
        {
            ObservableCollection<SearchWarrantBoxTypeViewModel> searchWarrantBoxTypeViewModells = new ObservableCollection<SearchWarrantBoxTypeViewModel>();
            // CreateList receives the collection while it is still empty; the four entries below
            // are added to this same instance afterwards.
            metadata.CreateList("SearchWarrantBoxType",searchWarrantBoxTypeViewModells);

            // Each entry starts from CreateWithDefaults, then gets a literal ProgrammaticId and a
            // Description read from the Strings resource class.
            SearchWarrantBoxTypeViewModel tJDocuments = SearchWarrantBoxTypeViewModel.CreateWithDefaults();
            tJDocuments.ProgrammaticId = "Documents";
            tJDocuments.Description = Strings.SearchWarrantBoxTypeViewModel_Documents;
            searchWarrantBoxTypeViewModells.Add(tJDocuments);

            SearchWarrantBoxTypeViewModel tJValuable = SearchWarrantBoxTypeViewModel.CreateWithDefaults();
            tJValuable.ProgrammaticId = "Valuable";
            tJValuable.Description = Strings.SearchWarrantBoxTypeViewModel_Valuable;
            searchWarrantBoxTypeViewModells.Add(tJValuable);

            SearchWarrantBoxTypeViewModel tJDigital = SearchWarrantBoxTypeViewModel.CreateWithDefaults();
            tJDigital.ProgrammaticId = "Digital";
            tJDigital.Description = Strings.SearchWarrantBoxTypeViewModel_Digital;
            searchWarrantBoxTypeViewModells.Add(tJDigital);

            SearchWarrantBoxTypeViewModel tJContraband = SearchWarrantBoxTypeViewModel.CreateWithDefaults();
            tJContraband.ProgrammaticId = "Contraband";
            tJContraband.Description = Strings.SearchWarrantBoxTypeViewModel_Contraband;
            searchWarrantBoxTypeViewModells.Add(tJContraband);


            // The result is the registered collection itself, holding Documents, Valuable, Digital
            // and Contraband in that order.
            return searchWarrantBoxTypeViewModells;
        }
    }
}
