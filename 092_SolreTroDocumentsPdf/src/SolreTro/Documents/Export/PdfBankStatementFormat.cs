/*
 * Provides a fixed set of two bank statement report formats, built on the first read of
 * BankStatementFormats and reused afterward. Default picks the reconcile format from that set, and
 * GetBankStatementFormat looks a format up by its ProgrammaticId. The constructor is private, so
 * these two are the only instances. ToString returns the description, so a format shows its label
 * wherever it is displayed as text.
 */
using System.Collections.Generic;
using System.Linq;
using SolreTro.DataTypes;
using SolreTro.Documents.Pdf.Properties;

namespace SolreTro.Documents.Export
{
    public class PdfBankStatementFormat : ProgrammaticBase
    {
        #region Fields

        public static readonly string ReconcileStatementProgrammaticId = "ReconcileStatement";
        public static readonly string StatementItemsProgrammaticId = "StatementItems";

        private static List<PdfBankStatementFormat> bankStatementFormats;
        private static PdfBankStatementFormat bankStatementFormatDefault;

        #endregion

        #region Constructors

        private PdfBankStatementFormat(string programmaticId, string description) : base(programmaticId, description)
        {
        }
        
        #endregion

        #region Properties

        /// <summary>
        /// The first read looks up the reconcile format in the shared list and caches it in the
        /// static field, and later reads return that same instance.
        /// </summary>
        public static PdfBankStatementFormat Default
        {
            get
            {
                if (bankStatementFormatDefault == null)
                {
                    bankStatementFormatDefault = BankStatementFormats.FirstOrDefault(o => o.ProgrammaticId == ReconcileStatementProgrammaticId);
                }

                return bankStatementFormatDefault;
            }
        }
        
        /// <summary>
        /// The list is created and filled on the first read, and every later read returns that same
        /// list.
        /// </summary>
        public static IReadOnlyList<PdfBankStatementFormat> BankStatementFormats
        {
            get
            {
                if (bankStatementFormats == null)
                {
                    bankStatementFormats = new List<PdfBankStatementFormat>();

                    bankStatementFormats.Add(new PdfBankStatementFormat(ReconcileStatementProgrammaticId, Resources.ReconcileBankStatementText));
                    bankStatementFormats.Add(new PdfBankStatementFormat(StatementItemsProgrammaticId, Resources.BankStatementItemsText));
                }

                return bankStatementFormats;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Null or empty input returns null without searching, and an id that matches no format
        /// also returns null.
        /// </summary>
        public static PdfBankStatementFormat GetBankStatementFormat(string programmaticId)
        {
            if (string.IsNullOrEmpty(programmaticId))
            {
                return null;
            }

            return BankStatementFormats.FirstOrDefault(o => o.ProgrammaticId == programmaticId);
        }

        #endregion

        #region Object Methods

        public override string ToString()
        {
            return Description;
        }

        #endregion
    }
}
