/*
 * Plain data for one person: Id, name parts, suffix, description and an optional link record.
 */
using System;

namespace SolreTro.Reporting.CitePackage.Model
{
    public class PersonRecord
    {
        public Guid Id { get; set; }

        public string? FirstName { get; set; }

        public string? LastName { get; set; }

        public string? MiddleName { get; set; }

        public string? Suffix { get; set; }

        public string? Description { get; set; }

        public LinkRecord? PersonBusinessLink { get; set; }
    }
}
