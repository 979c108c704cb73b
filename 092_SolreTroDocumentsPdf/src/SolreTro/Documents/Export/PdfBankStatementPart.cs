/*
 * Keeps a fixed catalogue of the parts a bank statement table is read into, each with a
 * programmatic id, a localized description, a Column or Item group, a flag for separately drawn
 * areas, and the id of its default column format. The catalogue and a list of lookup texts are
 * each built lazily on first read and then kept for the life of the process. Building the lookups
 * calls GetBankStatementPart, which reads the catalogue, so the catalogue is always built first.
 * Callers fetch a part by id, fetch the lookups of one table area in list order, and fetch the
 * column formats a part may use through the column type of its default format.
 */
using System.Collections.Generic;
using System.Linq;
using SolreTro.DataTypes;
using SolreTro.Documents.Pdf.PdfAnnotation;
using SolreTro.Documents.Pdf.Properties;

namespace SolreTro.Documents.Export
{
    /// <summary>
    /// Closed set of the parts a bank statement table is read into: column parts say what a column
    /// holds, the other parts say what a row or a defined area holds. Instances are only made inside
    /// this class.
    /// </summary>
    public class PdfBankStatementPart : ProgrammaticBase
    {
        #region Fields

        /// <summary>
        /// Ignore is built as a column part, while Undefined and Skip are built as item parts.
        /// </summary>
        public static readonly string UndefinedProgrammaticId = "Undefined";
        public static readonly string IgnoreProgrammaticId = "Ignore";
        public static readonly string SkipProgrammaticId = "Skip";

        /// <summary>
        /// All eight of these ids belong to column parts, including both Description and
        /// ItemDescription.
        /// </summary>
        public static readonly string DescriptionProgrammaticId = "Description";
        public static readonly string ItemDescriptionProgrammaticId = "ItemDescription";
        public static readonly string ClearedDateProgrammaticId = "ClearedDate";
        public static readonly string TransactionDateProgrammaticId = "TransactionDate";
        public static readonly string CheckNumberProgrammaticId = "CheckNumber";
        public static readonly string AmountProgrammaticId = "Amount";
        public static readonly string DepositAmountProgrammaticId = "DepositAmount";
        public static readonly string WithdrawalAmountProgrammaticId = "WithdrawalAmount";

        /// <summary>
        /// Ids of item parts read from table rows; the last four are the targets of the summary-row
        /// lookups.
        /// </summary>
        public static readonly string WithdrawalItemProgrammaticId = "WithdrawalItem";
        public static readonly string DepositItemProgrammaticId = "DepositItem";
        public static readonly string BeginningBalanceProgrammaticId = "BeginningBalance";
        public static readonly string EndingBalanceProgrammaticId = "EndingBalance";
        public static readonly string DepositTotalProgrammaticId = "DepositTotal";
        public static readonly string WithdrawalTotalProgrammaticId = "WithdrawalTotal";

        /// <summary>
        /// Ids of the only parts built with SpecificDefinedArea set to true.
        /// </summary>
        public static readonly string BeginningDateProgrammaticId = "BeginningDate";
        public static readonly string EndingDateProgrammaticId = "EndingDate";
        public static readonly string AccountNumberProgrammaticId = "AccountNumber";
        public static readonly string AccountOwnerNameProgrammaticId = "AccountOwnerName";
        public static readonly string AccountAddressProgrammaticId = "AccountAddress";

        /// <summary>
        /// Both stay null until their property is first read, and nothing sets them back to null
        /// afterwards.
        /// </summary>
        private static List<PdfBankStatementPart> bankStatementParts;
        private static List<PdfBankStatementPartLookup> bankStatementPartLookups;

        /// <summary>
        /// Stored as an id and resolved against TableColumnSetting.TableColumnSettings on every
        /// read of TableColumnSettingDefault.
        /// </summary>
        private readonly string tableColumnSettingDefaultProgrammaticId;

        #endregion

        #region Constructors

        /// <summary>
        /// Private, so the only instances are the ones the BankStatementParts getter creates, and
        /// reference equality between parts holds for parts of the same id.
        /// </summary>
        private PdfBankStatementPart(string programmaticId, string description, PdfBankStatementPartGroup bankStatementPartGroup, bool specificDefinedArea, string tableColumnSettingDefaultProgrammaticId) : base(programmaticId, description)
        {
            BankStatementPartGroup = bankStatementPartGroup;
            SpecificDefinedArea = specificDefinedArea;
            this.tableColumnSettingDefaultProgrammaticId = tableColumnSettingDefaultProgrammaticId;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Column for the first nine parts in the catalogue, Item for the remaining thirteen.
        /// </summary>
        public PdfBankStatementPartGroup BankStatementPartGroup { get; }

        /// <summary>
        /// True for the parts that are read from an area drawn on the page on its own (the
        /// statement dates and the account details) rather than from the rows of a table.
        /// </summary>
        public bool SpecificDefinedArea { get; }

        /// <summary>
        /// The column format a column of this part starts with.
        /// </summary>
        public TableColumnSetting TableColumnSettingDefault => TableColumnSetting.TableColumnSettings.FirstOrDefault(o => o.ProgrammaticId == tableColumnSettingDefaultProgrammaticId);

        /// <summary>
        /// These shortcuts search the catalogue on every call; since it is built once, each returns
        /// the same instance every time.
        /// </summary>
        public static PdfBankStatementPart Undefined => GetBankStatementPart(UndefinedProgrammaticId);

        public static PdfBankStatementPart Ignore => GetBankStatementPart(IgnoreProgrammaticId);

        public static PdfBankStatementPart Skip => GetBankStatementPart(SkipProgrammaticId);

        public static PdfBankStatementPart WithdrawalItem => GetBankStatementPart(WithdrawalItemProgrammaticId);

        public static IReadOnlyList<PdfBankStatementPart> BankStatementParts
        {
            get
            {
                // Built lazily with no lock, like the statement formats.
                if (bankStatementParts == null)
                {
                    // Ids must stay unique: GetBankStatementPart takes the first match, so a
                    // second entry with the same id could never be returned by id. Column parts
                    // come first, then item parts, and enumeration follows this order.
                    bankStatementParts = new List<PdfBankStatementPart>();

                    bankStatementParts.Add(new PdfBankStatementPart(IgnoreProgrammaticId, Resources.IgnoreText, PdfBankStatementPartGroup.Column, false, TableColumnSetting.TextWithSpacesProgrammaticId));
                    bankStatementParts.Add(new PdfBankStatementPart(DescriptionProgrammaticId, Resources.DescriptionText, PdfBankStatementPartGroup.Column, false, TableColumnSetting.TextWithSpacesProgrammaticId));
                    bankStatementParts.Add(new PdfBankStatementPart(ItemDescriptionProgrammaticId, Resources.ItemDescriptionText, PdfBankStatementPartGroup.Column, false, TableColumnSetting.TextWithSpacesProgrammaticId));
                    // Date columns start with a month/day format, while the beginning and ending
                    // date areas further down start with a month/day/year format.
                    bankStatementParts.Add(new PdfBankStatementPart(ClearedDateProgrammaticId, Resources.ClearedDateText, PdfBankStatementPartGroup.Column, false, TableColumnSetting.DateSlashMonthDayProgrammaticId));
                    bankStatementParts.Add(new PdfBankStatementPart(TransactionDateProgrammaticId, Resources.TransactionDateText, PdfBankStatementPartGroup.Column, false, TableColumnSetting.DateSlashMonthDayProgrammaticId));
                    bankStatementParts.Add(new PdfBankStatementPart(CheckNumberProgrammaticId, Resources.CheckNumberText, PdfBankStatementPartGroup.Column, false, TableColumnSetting.TextWithNoSpacesProgrammaticId));
                    // The three amount columns and every balance, total and deposit or withdrawal
                    // item start with the US currency format.
                    bankStatementParts.Add(new PdfBankStatementPart(AmountProgrammaticId, Resources.AmountText, PdfBankStatementPartGroup.Column, false, TableColumnSetting.CurrencyUSProgrammaticId));
                    bankStatementParts.Add(new PdfBankStatementPart(DepositAmountProgrammaticId, Resources.DepositAmountText, PdfBankStatementPartGroup.Column, false, TableColumnSetting.CurrencyUSProgrammaticId));
                    bankStatementParts.Add(new PdfBankStatementPart(WithdrawalAmountProgrammaticId, Resources.WithdrawalAmountText, PdfBankStatementPartGroup.Column, false, TableColumnSetting.CurrencyUSProgrammaticId));

                    // Undefined and Skip start with the plain text format like Ignore.
                    bankStatementParts.Add(new PdfBankStatementPart(UndefinedProgrammaticId, Resources.UndefinedText, PdfBankStatementPartGroup.Item, false, TableColumnSetting.TextWithSpacesProgrammaticId));
                    bankStatementParts.Add(new PdfBankStatementPart(SkipProgrammaticId, Resources.SkipText, PdfBankStatementPartGroup.Item, false, TableColumnSetting.TextWithSpacesProgrammaticId));
                    bankStatementParts.Add(new PdfBankStatementPart(WithdrawalItemProgrammaticId, Resources.WithdrawalItemText, PdfBankStatementPartGroup.Item, false, TableColumnSetting.CurrencyUSProgrammaticId));
                    bankStatementParts.Add(new PdfBankStatementPart(DepositItemProgrammaticId, Resources.DepositItemText, PdfBankStatementPartGroup.Item, false, TableColumnSetting.CurrencyUSProgrammaticId));
                    bankStatementParts.Add(new PdfBankStatementPart(BeginningBalanceProgrammaticId, Resources.BeginningBalanceText, PdfBankStatementPartGroup.Item, false, TableColumnSetting.CurrencyUSProgrammaticId));
                    bankStatementParts.Add(new PdfBankStatementPart(EndingBalanceProgrammaticId, Resources.EndingBalanceText, PdfBankStatementPartGroup.Item, false, TableColumnSetting.CurrencyUSProgrammaticId));
                    bankStatementParts.Add(new PdfBankStatementPart(DepositTotalProgrammaticId, Resources.DepositTotalText, PdfBankStatementPartGroup.Item, false, TableColumnSetting.CurrencyUSProgrammaticId));
                    bankStatementParts.Add(new PdfBankStatementPart(WithdrawalTotalProgrammaticId, Resources.WithdrawalTotalText, PdfBankStatementPartGroup.Item, false, TableColumnSetting.CurrencyUSProgrammaticId));

                    // From here on SpecificDefinedArea is true; the five parts are matched from
                    // the ItemDescription lookups rather than from a column.
                    bankStatementParts.Add(new PdfBankStatementPart(BeginningDateProgrammaticId, Resources.BeginningDateText, PdfBankStatementPartGroup.Item, true, TableColumnSetting.DateSlashMonthDayYearProgrammaticId));
                    bankStatementParts.Add(new PdfBankStatementPart(EndingDateProgrammaticId, Resources.EndingDateText, PdfBankStatementPartGroup.Item, true, TableColumnSetting.DateSlashMonthDayYearProgrammaticId));
                    bankStatementParts.Add(new PdfBankStatementPart(AccountNumberProgrammaticId, Resources.AccountNumberText, PdfBankStatementPartGroup.Item, true, TableColumnSetting.TextWithNoSpacesProgrammaticId));
                    bankStatementParts.Add(new PdfBankStatementPart(AccountOwnerNameProgrammaticId, Resources.AccountOwnerNameText, PdfBankStatementPartGroup.Item, true, TableColumnSetting.TextWithSpacesProgrammaticId));
                    bankStatementParts.Add(new PdfBankStatementPart(AccountAddressProgrammaticId, Resources.AccountAddressText, PdfBankStatementPartGroup.Item, true, TableColumnSetting.TextWithSpacesProgrammaticId));
                }

                return bankStatementParts;
            }
        }

        /// <summary>
        /// The texts that mark a row as a part, by the kind of table they are looked for in. The
        /// callers match them case-insensitively as substrings, first match wins, so a longer text
        /// stands before a shorter one it contains.
        /// </summary>
        private static IReadOnlyList<PdfBankStatementPartLookup> BankStatementPartLookups
        {
            get
            {
                // Each GetBankStatementPart call in here reads BankStatementParts, so the first
                // read of the lookups also builds the parts catalogue if it is not built yet.
                if (bankStatementPartLookups == null)
                {
                    bankStatementPartLookups = new List<PdfBankStatementPartLookup>();

                    // Item rows: a description naming a deposit is a deposit, the rest are withdrawals.
                    bankStatementPartLookups.Add(new PdfBankStatementPartLookup(PdfBankStatementPartArea.Transaction, Resources.DepositText, GetBankStatementPart(DepositItemProgrammaticId)));

                    // Summary rows of a label column beside an amount column.
                    bankStatementPartLookups.Add(new PdfBankStatementPartLookup(PdfBankStatementPartArea.WithdrawalDeposit, Resources.BeginningBalanceText, GetBankStatementPart(BeginningBalanceProgrammaticId)));
                    // The same resource text serves as a part's description and as its lookup
                    // text, so editing BeginningBalanceText or EndingBalanceText changes both what
                    // is shown and what is matched.
                    bankStatementPartLookups.Add(new PdfBankStatementPartLookup(PdfBankStatementPartArea.WithdrawalDeposit, Resources.EndingBalanceText, GetBankStatementPart(EndingBalanceProgrammaticId)));
                    bankStatementPartLookups.Add(new PdfBankStatementPartLookup(PdfBankStatementPartArea.WithdrawalDeposit, Resources.DepositsText, GetBankStatementPart(DepositTotalProgrammaticId)));
                    // A part can have more than one lookup text: Deposits and Payments both mark
                    // DepositTotal, and Withdrawals and Charges both mark WithdrawalTotal.
                    bankStatementPartLookups.Add(new PdfBankStatementPartLookup(PdfBankStatementPartArea.WithdrawalDeposit, Resources.PaymentsText, GetBankStatementPart(DepositTotalProgrammaticId)));
                    bankStatementPartLookups.Add(new PdfBankStatementPartLookup(PdfBankStatementPartArea.WithdrawalDeposit, Resources.WithdrawalsText, GetBankStatementPart(WithdrawalTotalProgrammaticId)));
                    bankStatementPartLookups.Add(new PdfBankStatementPartLookup(PdfBankStatementPartArea.WithdrawalDeposit, Resources.ChargesText, GetBankStatementPart(WithdrawalTotalProgrammaticId)));

                    // Detail rows of a label column beside a text column.
                    bankStatementPartLookups.Add(new PdfBankStatementPartLookup(PdfBankStatementPartArea.ItemDescription, Resources.BeginningDateText, GetBankStatementPart(BeginningDateProgrammaticId)));
                    // These five texts are also the descriptions of the area parts they resolve
                    // to.
                    bankStatementPartLookups.Add(new PdfBankStatementPartLookup(PdfBankStatementPartArea.ItemDescription, Resources.EndingDateText, GetBankStatementPart(EndingDateProgrammaticId)));
                    bankStatementPartLookups.Add(new PdfBankStatementPartLookup(PdfBankStatementPartArea.ItemDescription, Resources.AccountNumberText, GetBankStatementPart(AccountNumberProgrammaticId)));
                    bankStatementPartLookups.Add(new PdfBankStatementPartLookup(PdfBankStatementPartArea.ItemDescription, Resources.AccountOwnerNameText, GetBankStatementPart(AccountOwnerNameProgrammaticId)));
                    bankStatementPartLookups.Add(new PdfBankStatementPartLookup(PdfBankStatementPartArea.ItemDescription, Resources.AccountAddressText, GetBankStatementPart(AccountAddressProgrammaticId)));
                }

                return bankStatementPartLookups;
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns null for a null or empty id and for an id not in the catalogue; the match is
        /// exact and case-sensitive, so "amount" gives null while "Amount" gives the Amount part.
        /// </summary>
        public static PdfBankStatementPart GetBankStatementPart(string programmaticId)
        {
            if (string.IsNullOrEmpty(programmaticId))
            {
                return null;
            }

            return BankStatementParts.FirstOrDefault(o => o.ProgrammaticId == programmaticId);
        }

        /// <summary>
        /// The lookups of one kind of table, in match order.
        /// </summary>
        public static IReadOnlyList<PdfBankStatementPartLookup> BankStatementPartLookupArea(PdfBankStatementPartArea bankStatementPartArea)
        {
            // Where keeps list order, and a new list is made on each call. WithdrawalDeposit
            // yields six lookups (beginning balance, ending balance, deposits, payments,
            // withdrawals, charges), ItemDescription yields five and Transaction yields one.
            return BankStatementPartLookups.Where(o => o.BankStatementPartArea == bankStatementPartArea).ToList();
        }

        /// <summary>
        /// The column formats a column of this part can take: those of the same column type as its
        /// default format.
        /// </summary>
        public IEnumerable<TableColumnSetting> TableColumnSettings()
        {
            // The default format is resolved once here, not once for each format the query tests.
            // The query is lazy and runs when the caller enumerates it; it reads the
            // TableColumnType of the default, so it depends on the default id being present in
            // TableColumnSetting.TableColumnSettings.
            TableColumnSetting tableColumnSettingDefault = TableColumnSettingDefault;
            // Example: the Amount part starts with CurrencyUS, so the result is every format whose
            // TableColumnType equals that of CurrencyUS, CurrencyUS itself included.
            return TableColumnSetting.TableColumnSettings.Where(o => o.TableColumnType == tableColumnSettingDefault.TableColumnType);
        }

        #endregion

        #region Object Methods

        /// <summary>
        /// Returns the localized description, so a part turned into text shows that description
        /// instead of the type name.
        /// </summary>
        public override string ToString()
        {
            return Description;
        }

        #endregion
    }
}
