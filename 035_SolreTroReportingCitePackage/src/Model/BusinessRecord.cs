/*
 * Plain data for one business: Id, description, TIN and an optional link record.
 */
using System;

namespace SolreTro.Reporting.CitePackage.Model
{
    public class BusinessRecord
    {
        public Guid Id { get; set; }

        public string? Description { get; set; }

        public string? Tin { get; set; }

        public LinkRecord? PersonBusinessLink { get; set; }
    }
}
