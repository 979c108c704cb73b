/*
 * Defines the known document types as a lazily built list keyed by programmatic id, each with a
 * resource description and a group. Lookups go through GetPdfDocumentType, and
 * IsBankStatementFormat treats bank statements and credit card documents as one family.
 */
using System.Collections.Generic;
using System.Linq;

namespace SolreTro.Documents.Pdf;

public class PdfDocumentType
{
    public static readonly string BankStatementProgrammaticId = "BankStatement";

    public static readonly string CreditCardProgrammaticId = "CreditCard";

    public static readonly string UndefinedProgrammaticId = "Undefined";

    public static readonly string CheckProgrammaticId = "Check";

    public static readonly string DepositProgrammaticId = "Deposit";

    private static List<PdfDocumentType> pdfDocumentTypes;

    /// <summary>
    /// Makes an instance with no id, description or group; instances made this way are not in
    /// PdfDocumentTypes.
    /// </summary>
    public PdfDocumentType()
    {
    }

    private PdfDocumentType(string programmaticId, string description, PdfDocumentTypeGroup pdfDocumentTypeGroup)
    {
        ProgrammaticId = programmaticId;
        Description = description;
        PdfDocumentTypeGroup = pdfDocumentTypeGroup;
    }

    public static IReadOnlyCollection<PdfDocumentType> PdfDocumentTypes
    {
        get
        {
            // The list is built on the first read and then kept, so the resource descriptions are
            // read only once, at that moment. It holds five types, and of these only Undefined is
            // in the group None.
            if (pdfDocumentTypes == null)
            {
                pdfDocumentTypes = new();
                pdfDocumentTypes.Add(new PdfDocumentType(BankStatementProgrammaticId, Properties.Resources.BankStatementText, PdfDocumentTypeGroup.Evidence));
                pdfDocumentTypes.Add(new PdfDocumentType(CreditCardProgrammaticId, Properties.Resources.CreditCardText, PdfDocumentTypeGroup.Evidence));
                pdfDocumentTypes.Add(new PdfDocumentType(UndefinedProgrammaticId, Properties.Resources.UndefinedText, PdfDocumentTypeGroup.None));
                pdfDocumentTypes.Add(new PdfDocumentType(CheckProgrammaticId, Properties.Resources.CheckText, PdfDocumentTypeGroup.Evidence));
                pdfDocumentTypes.Add(new PdfDocumentType(DepositProgrammaticId, Properties.Resources.DepositText, PdfDocumentTypeGroup.Evidence));
            }

            return pdfDocumentTypes;
        }
    }

    /// <summary>
    /// Each read searches the cached list, so repeated reads return the same instance.
    /// </summary>
    public static PdfDocumentType BankStatement => GetPdfDocumentType(BankStatementProgrammaticId);
    public static PdfDocumentType Undefined => GetPdfDocumentType(UndefinedProgrammaticId);

    public string ProgrammaticId { get; set; }

    public string Description { get; set; }

    public PdfDocumentTypeGroup PdfDocumentTypeGroup { get; set; }

    public static PdfDocumentType GetPdfDocumentType(string programmaticId)
    {
        // Ids are compared case-sensitively, and an unknown id gives null.
        return PdfDocumentTypes.FirstOrDefault(o => o.ProgrammaticId == programmaticId);
    }

    public static bool IsBankStatementFormat(PdfDocumentType pdfDocumentType)
    {
        if (pdfDocumentType == null) return false;
        return IsBankStatementFormat(pdfDocumentType.ProgrammaticId);
    }

    public static bool IsBankStatementFormat(string programmaticId)
    {
        // True only for the BankStatement and CreditCard ids; a null id gives false.
        if (programmaticId == BankStatementProgrammaticId || programmaticId == CreditCardProgrammaticId)
            return true;
        return false;
    }
}
