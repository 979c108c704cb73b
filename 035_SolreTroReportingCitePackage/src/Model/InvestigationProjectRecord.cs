/*
 * Identifies the investigation project by Id and name.
 */
using System;

namespace SolreTro.Reporting.CitePackage.Model
{
    public class InvestigationProjectRecord
    {
        public Guid Id { get; set; }

        public string? Name { get; set; }
    }
}
