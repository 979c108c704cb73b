/*
 * Investigation data that the writer serializes to metadata/investigation.json: the project, its
 * persons and businesses, and the item key settings.
 */
using System.Collections.Generic;

namespace SolreTro.Reporting.CitePackage.Model
{
    public class InvestigationStorageRecord
    {
        public InvestigationProjectRecord? InvestigationProject { get; set; }

        public List<PersonRecord> Persons { get; set; } = new List<PersonRecord>();

        public List<BusinessRecord> Businesses { get; set; } = new List<BusinessRecord>();

        public ItemKeySettingsRecord? ItemKeySettings { get; set; }
    }
}
