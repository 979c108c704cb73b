/*
 * Snapshot of the investigation's facts, evidence, persons and businesses, with the same list
 * shapes as FactsReportCiteSpec but no title or key settings. The writer stores it as
 * InvestigationBaseline/investigation-baseline.json.
 */
using System.Collections.Generic;

namespace SolreTro.Reporting.CitePackage.Model
{
    public class InvestigationBaseline
    {
        public string? ProjectName { get; set; }

        public string? WorkspaceName { get; set; }

        public List<FactSpec> Facts { get; set; } = new List<FactSpec>();

        public List<EvidenceSpec> Evidence { get; set; } = new List<EvidenceSpec>();

        public List<PersonRecord> Persons { get; set; } = new List<PersonRecord>();

        public List<BusinessRecord> Businesses { get; set; } = new List<BusinessRecord>();
    }
}
