using SolreTro.ConfigurationPackage.Investigation.Dto;
using SolreTro.ConfigurationPackage.Investigation.ViewModel;
using SolreTro.Documents.Dto;
using SolreTro.Entities;
using SolreTro.Entities.ViewModel;
using SolreTro.Platform.Dto;
using SolreTro.Platform.ViewModel;
using SolreTro.Reports.Dto;
using SolreTro.Reports.ViewModel;
using System.Collections.Generic;

namespace SolreTro.Windows.Reporting.CitationReport 
{
    // DTO specifically for this repository and structure of the remote Investigation Project storages
    public class InvestigationStorage
    {
        public InvestigationProject InvestigationProject { get; set; }
        public SolreTro.Documents.Dto.ItemKeySettings ItemKeySettings { get; set; }
        public SolreTro.Platform.Dto.User User { get; set; }

        public List<Person> Persons { get; set; }
        public List<Business> Businesses { get; set; }
        public List<Report> Reports { get; set; }
        public List<IdentityBase> IdentityBases { get; set; }
    }


    // ViewModel specifically for this repository and structure of the remote Investigation Project storages
    public class ConvertedInvestigationStorage
    {
        public InvestigationProjectViewModel InvestigationProjectViewModel { get; set; }

        public UserViewModel UserViewModel { get; set; }
    }
}
