/*
 * Builds the search warrant file type entries for an IMetadata instance. An observable collection
 * is registered under "SearchWarrantFileType" while empty, then filled with three entries in order
 * (Affidavit, SearchWarrant, OpsPlan) and returned.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.Platform.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Generation
{
    public static class SearchWarrantFileTypeViewModelAdd
    {
        public static IEnumerable<SearchWarrantFileTypeViewModel> AddMetadata(this IMetadata metadata)
        {
            ObservableCollection<SearchWarrantFileTypeViewModel> searchWarrantFileTypeViewModells = new ObservableCollection<SearchWarrantFileTypeViewModel>();
            // Registration happens before any Add, so the key names an instance whose contents
            // change after this call.
            metadata.CreateList("SearchWarrantFileType",searchWarrantFileTypeViewModells);

            // Only ProgrammaticId and Description are set on each entry; the id is a literal and
            // the text comes from Strings.
            SearchWarrantFileTypeViewModel tJAffidavit = SearchWarrantFileTypeViewModel.CreateWithDefaults();
            tJAffidavit.ProgrammaticId = "Affidavit";
            tJAffidavit.Description = Strings.SearchWarrantFileTypeViewModel_Affidavit;
            searchWarrantFileTypeViewModells.Add(tJAffidavit);

            SearchWarrantFileTypeViewModel tJSearchWarrant = SearchWarrantFileTypeViewModel.CreateWithDefaults();
            tJSearchWarrant.ProgrammaticId = "SearchWarrant";
            tJSearchWarrant.Description = Strings.SearchWarrantFileTypeViewModel_SearchWarrant;
            searchWarrantFileTypeViewModells.Add(tJSearchWarrant);

            SearchWarrantFileTypeViewModel tJOpsPlan = SearchWarrantFileTypeViewModel.CreateWithDefaults();
            tJOpsPlan.ProgrammaticId = "OpsPlan";
            tJOpsPlan.Description = Strings.SearchWarrantFileTypeViewModel_OpsPlan;
            searchWarrantFileTypeViewModells.Add(tJOpsPlan);


            // Returns the very collection that was passed to CreateList.
            return searchWarrantFileTypeViewModells;
        }
    }
}
