/*
 * Produces the list of roles a person can hold on a search warrant, as eight entries attached to
 * an IMetadata instance. The collection is created empty, registered with the metadata under the
 * key "SearchWarrantPersonRole", and then filled in place, so the registered instance and the
 * returned one are the same object. Each entry follows one pattern: default construction, a
 * literal ProgrammaticId, a Description from the Strings resources, then Add.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

using SolreTro.ConfigurationPackage.Investigation.ViewModel.Properties;
using SolreTro.DataTypes;
using SolreTro.Platform.ViewModel;

namespace SolreTro.ConfigurationPackage.Investigation.ViewModel.Generation
{
    public static class SearchWarrantPersonRoleViewModelAdd
    {
        public static IEnumerable<SearchWarrantPersonRoleViewModel> AddMetadata(this IMetadata metadata)
        {
            ObservableCollection<SearchWarrantPersonRoleViewModel> searchWarrantPersonRoleViewModells = new ObservableCollection<SearchWarrantPersonRoleViewModel>();
            // The collection is passed here before it is filled, so anything CreateList reads at
            // call time does not yet include the roles below.
            metadata.CreateList("SearchWarrantPersonRole",searchWarrantPersonRoleViewModells);

            // Insertion order sets list order: Entry comes first and Sketch last, eight entries in
            // all.
            SearchWarrantPersonRoleViewModel tJEntry = SearchWarrantPersonRoleViewModel.CreateWithDefaults();
            tJEntry.ProgrammaticId = "Entry";
            tJEntry.Description = Strings.SearchWarrantPersonRoleViewModel_Entry;
            searchWarrantPersonRoleViewModells.Add(tJEntry);

            SearchWarrantPersonRoleViewModel tJOutsideCover = SearchWarrantPersonRoleViewModel.CreateWithDefaults();
            tJOutsideCover.ProgrammaticId = "OutsideCover";
            tJOutsideCover.Description = Strings.SearchWarrantPersonRoleViewModel_OutsideCover;
            searchWarrantPersonRoleViewModells.Add(tJOutsideCover);

            SearchWarrantPersonRoleViewModel tJSearcher = SearchWarrantPersonRoleViewModel.CreateWithDefaults();
            tJSearcher.ProgrammaticId = "Searcher";
            tJSearcher.Description = Strings.SearchWarrantPersonRoleViewModel_Searcher;
            searchWarrantPersonRoleViewModells.Add(tJSearcher);

            SearchWarrantPersonRoleViewModel tJInterviewer = SearchWarrantPersonRoleViewModel.CreateWithDefaults();
            tJInterviewer.ProgrammaticId = "Interviewer";
            tJInterviewer.Description = Strings.SearchWarrantPersonRoleViewModel_Interviewer;
            searchWarrantPersonRoleViewModells.Add(tJInterviewer);

            SearchWarrantPersonRoleViewModel tJEvidenceCustodian = SearchWarrantPersonRoleViewModel.CreateWithDefaults();
            // Adding a role means repeating this four-line block with a new literal id and a
            // matching Strings member, which must exist in the resources for the code to compile.
            tJEvidenceCustodian.ProgrammaticId = "EvidenceCustodian";
            tJEvidenceCustodian.Description = Strings.SearchWarrantPersonRoleViewModel_EvidenceCustodian;
            searchWarrantPersonRoleViewModells.Add(tJEvidenceCustodian);

            SearchWarrantPersonRoleViewModel tJSiteLeader = SearchWarrantPersonRoleViewModel.CreateWithDefaults();
            tJSiteLeader.ProgrammaticId = "SiteLeader";
            tJSiteLeader.Description = Strings.SearchWarrantPersonRoleViewModel_SiteLeader;
            searchWarrantPersonRoleViewModells.Add(tJSiteLeader);

            SearchWarrantPersonRoleViewModel tJPhotographer = SearchWarrantPersonRoleViewModel.CreateWithDefaults();
            tJPhotographer.ProgrammaticId = "Photographer";
            tJPhotographer.Description = Strings.SearchWarrantPersonRoleViewModel_Photographer;
            searchWarrantPersonRoleViewModells.Add(tJPhotographer);

            SearchWarrantPersonRoleViewModel tJSketch = SearchWarrantPersonRoleViewModel.CreateWithDefaults();
            tJSketch.ProgrammaticId = "Sketch";
            tJSketch.Description = Strings.SearchWarrantPersonRoleViewModel_Sketch;
            searchWarrantPersonRoleViewModells.Add(tJSketch);


            // The value typed as IEnumerable is at run time the same ObservableCollection that was
            // handed to CreateList.
            return searchWarrantPersonRoleViewModells;
        }
    }
}
