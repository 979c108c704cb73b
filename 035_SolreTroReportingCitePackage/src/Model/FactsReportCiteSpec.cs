/*
 * Input shape for a facts report: project, workspace and title names, item key settings, and lists
 * of facts, evidence, persons and businesses. Facts and evidence point at other records only
 * through Guid lists, and nothing here resolves or checks those references.
 */
using System;
using System.Collections.Generic;

namespace SolreTro.Reporting.CitePackage.Model
{
    public class FactsReportCiteSpec
    {
        public string? ProjectName { get; set; }

        public string? WorkspaceName { get; set; }

        public string? ReportTitle { get; set; }

        public ItemKeySettingsRecord? ItemKeySettings { get; set; }

        public List<FactSpec> Facts { get; set; } = new List<FactSpec>();

        public List<EvidenceSpec> Evidence { get; set; } = new List<EvidenceSpec>();

        public List<PersonRecord> Persons { get; set; } = new List<PersonRecord>();

        public List<BusinessRecord> Businesses { get; set; } = new List<BusinessRecord>();
    }

    public class FactSpec
    {
        public Guid Id { get; set; }

        public string? Description { get; set; }

        public string? StartDateDisplay { get; set; }

        public string? DisplayText { get; set; }

        /// <summary>
        /// Guid references to evidence; the list starts empty.
        /// </summary>
        public List<Guid> EvidenceIds { get; set; } = new List<Guid>();
    }

    public class EvidenceSpec
    {
        public Guid Id { get; set; }

        public string? Description { get; set; }

        public string? FileName { get; set; }

        public string? FileExtension { get; set; }

        public List<EvidencePageSpec> Pages { get; set; } = new List<EvidencePageSpec>();

        /// <summary>
        /// Related persons and businesses are referenced by Guid rather than embedded as records.
        /// </summary>
        public List<Guid> RelatedPersonIds { get; set; } = new List<Guid>();

        public List<Guid> RelatedBusinessIds { get; set; } = new List<Guid>();
    }

    public class EvidencePageSpec
    {
        public Guid Id { get; set; }

        /// <summary>
        /// PageNumber and SerialNumber are separate ints, both 0 unless set.
        /// </summary>
        public int PageNumber { get; set; }

        public int SerialNumber { get; set; }

        public string? ItemKey { get; set; }
    }
}
