/*
 * Describes one progress update for a multi-step job. Each instance gets a new Guid Id on
 * construction, and ReportProgressDetail carries any extra payload.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace SolreTro.Documents.Pdf;

public class ReportProgress
{
    public ReportProgress()
    {
        Id = Guid.NewGuid();
    }

    public Guid Id { get; set; }
    public int StepNumber { get; set; }
    public int TotalSteps { get; set; }
    public int StepProgress { get; set; }
    public string StepText { get; set; }
    public object ReportProgressDetail { get; set; }
}
