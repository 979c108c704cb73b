/*
 * Lists seven action kinds, from Import through Error, that import log entries distinguish.
 */
using System;

namespace SolreTro.Windows.Reporting.CitationReport
{
    public enum ImportLogActionType
    {
        Import,
        Delete,
        Replace,
        FieldUpdate,
        Convert,
        OCR,
        Error
    }
}
