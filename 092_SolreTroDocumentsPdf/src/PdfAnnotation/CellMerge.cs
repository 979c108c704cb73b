/*
 * Defines a fixed set of three merge choices, None, Left and Right, each pairing a programmatic id
 * with a localized description. The list is built on the first read of CellMerges. Default and
 * GetCellMerge both look up entries in that list by id, so callers share the same instances and
 * can compare them by reference.
 */
using System.Linq;

namespace SolreTro.Documents.Pdf.PdfAnnotation;

using System.Collections.Generic;


public class CellMerge
{
    public static readonly string NoneProgrammaticId = "None";
    public static readonly string LeftProgrammaticId = "Left";
    public static readonly string RightProgrammaticId = "Right";

    private static IReadOnlyList<CellMerge> cellMerges;
    private static CellMerge cellMergeDefault;

    private CellMerge(string programmaticId, string description)
    {
        ProgrammaticId = programmaticId;
        Description = description;
    }

    /// <summary>
    /// Cached after the first lookup. It is the entry whose id equals NoneProgrammaticId.
    /// </summary>
    public static CellMerge Default =>
        cellMergeDefault ??= CellMerges.FirstOrDefault(o => o.ProgrammaticId == NoneProgrammaticId);

    public static IReadOnlyList<CellMerge> CellMerges
    {
        get
        {
            if (cellMerges == null)
            {
                // Descriptions are read from resources once, here, using the resource culture in
                // effect at that first access.
                cellMerges = new List<CellMerge>
                {
                    new CellMerge(NoneProgrammaticId, Properties.Resources.NoneText),
                    new CellMerge(LeftProgrammaticId, Properties.Resources.LeftText),
                    new CellMerge(RightProgrammaticId, Properties.Resources.RightText)
                };
            }

            return cellMerges;
        }
    }

    public string ProgrammaticId { get; }
    public string Description { get; }

    /// <summary>
    /// Matching uses string equality, which is ordinal and case-sensitive, so "left" finds nothing.
    /// Null, empty and unknown ids all return null.
    /// </summary>
    public static CellMerge GetCellMerge(string programmaticId)
    {
        if (string.IsNullOrEmpty(programmaticId))
        {
            return null;
        }

        return CellMerges.FirstOrDefault(o => o.ProgrammaticId == programmaticId);
    }

    public override string ToString()
    {
        return Description;
    }
}
