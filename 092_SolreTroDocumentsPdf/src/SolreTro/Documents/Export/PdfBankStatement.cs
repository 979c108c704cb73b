/*
 * Models one parsed bank or credit card statement whose header values are kept as raw text, with
 * getters that parse them into dates and decimals on every read. Line items are added to the
 * BankStatementItems list, and printed totals are added to the two string lists. The statement is
 * reconciled in two ways: once against the printed totals and once against the summed items, with
 * the sign of deposits and withdrawals flipped when the type is credit card. Static helpers clean
 * check numbers, find dates in row text and choose column titles by document type. The instance
 * title overloads pass in the statement's own type.
 */
#nullable disable

using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;
using SolreTro.Extensions;
using SolreTro.Documents.Pdf;
using SolreTro.Documents.Pdf.Properties;
using SolreTro.Documents.Pdf.PdfAnnotation;

namespace SolreTro.Documents.Export
{
    public class PdfBankStatement
    {
        #region Constructors

        /// <summary>
        /// The collections are created here because their properties have no setter, so callers can
        /// only add to them and never null them out. The type defaults to bank statement, so
        /// ChargeAccount stays false until a caller assigns the credit card type.
        /// </summary>
        public PdfBankStatement()
        {
            BankStatementItems = new List<PdfBankStatementItem>();
            TotalDepositsString = new List<string>();
            TotalWithdrawalsString = new List<string>();
            PdfDocumentType = PdfDocumentType.BankStatement;
        }

        #endregion

        #region Properties

        public PdfDocumentType PdfDocumentType { get; set; }

        public string AccountNumber { get; set; }

        public string AccountOwnerName { get; set; }

        public string AccountAddress { get; set; }

        public string BeginningDate { get; set; }

        public string EndingDate { get; set; }

        public string BeginningBalanceString { get; set; }

        public string EndingBalanceString { get; set; }

        /// <summary>
        /// A statement can print more than one withdrawal total. Every entry is summed by
        /// TotalWithdrawalsCalculated, and entries that do not parse are skipped.
        /// </summary>
        public IList<string> TotalWithdrawalsString { get; }

        public IList<string> TotalDepositsString { get; }

        public IList<PdfBankStatementItem> BankStatementItems { get; }

        /// <summary>
        /// True only when the type's ProgrammaticId equals the credit card id. A null type gives
        /// false, which selects the bank statement formulas below.
        /// </summary>
        public bool ChargeAccount
        {
            get
            {
            if ((PdfDocumentType != null) && (PdfDocumentType.ProgrammaticId == PdfDocumentType.CreditCardProgrammaticId))
                {
                    return true;
                }
                
                return false;
            }
        }

        /// <summary>
        /// Uses DateTime.TryParse with the current culture. Unparsable text or null text gives null
        /// rather than throwing, and the value is parsed again on each read.
        /// </summary>
        public DateTime? BeginningDateTime
        {
            get
            {
                if (DateTime.TryParse(BeginningDate, out DateTime date))
                {
                    return date;
                }

                return null;
            }
        }

        public DateTime? EndingDateTime
        {
            get
            {
                if (DateTime.TryParse(EndingDate, out DateTime date))
                {
                    return date;
                }

                return null;
            }
        }

        /// <summary>
        /// decimal.TryParse accepts group separators and a sign but not a currency symbol, so text
        /// such as "$12.00" yields null, which the reconcile formulas then treat as 0.
        /// </summary>
        public decimal? BeginningBalance
        {
            get
            {
                if (decimal.TryParse(BeginningBalanceString, out decimal decimalValue))
                {
                    return decimalValue;
                }

                return null;
            }
        }

        public decimal? EndingBalance
        {
            get
            {
                if (decimal.TryParse(EndingBalanceString, out decimal decimalValue))
                {
                    return decimalValue;
                }

                return null;
            }
        }

        /// <summary>
        /// Adds each parsable entry and silently skips the rest; an empty list gives 0. Example:
        /// ["100.00", "abc", "50"] gives 150.00.
        /// </summary>
        public decimal TotalWithdrawalsCalculated
        {
            get
            {
                decimal totalWithdrawals = 0;
                foreach (string withdrawalString in TotalWithdrawalsString)
                {
                    if (decimal.TryParse(withdrawalString, out decimal decimalValue))
                    {
                        totalWithdrawals += decimalValue;
                    }
                }

                return totalWithdrawals;
            }
        }
        
        public decimal TotalDepositsCalculated
        {
            get
            {
                decimal totalDeposits = 0;
                foreach (string depositString in TotalDepositsString)
                {
                    if (decimal.TryParse(depositString, out decimal decimalValue))
                    {
                        totalDeposits += decimalValue;
                    }
                }

                return totalDeposits;
            }
        }

        /// <summary>
        /// Sums the parsed Amount of the deposit-part items, and items whose amount does not parse
        /// count as 0. Every item must have a non-null BankStatementPart, because the filter reads
        /// its ProgrammaticId.
        /// </summary>
        public decimal TotalDeposits => BankStatementItems.Where(o => o.BankStatementPart.ProgrammaticId == PdfBankStatementPart.DepositItemProgrammaticId).Sum(o => o.Amount.GetValueOrDefault());

        public decimal TotalWithdrawals => BankStatementItems.Where(o => o.BankStatementPart.ProgrammaticId == PdfBankStatementPart.WithdrawalItemProgrammaticId).Sum(o => o.Amount.GetValueOrDefault());

        /// <summary>
        /// Balance check against the printed totals, with missing balances counted as 0. For a bank
        /// statement: beginning 1000 + deposits 500 - withdrawals 200 - ending 1300 = 0. For a
        /// charge account, payments lower what is owed and charges raise it: beginning 800 -
        /// payments 300 + charges 150 - ending 650 = 0.
        /// </summary>
        public decimal StatementReconcileAmount
        {
            get
            {   
                if (ChargeAccount)
                {
                    return BeginningBalance.GetValueOrDefault() - TotalDepositsCalculated + TotalWithdrawalsCalculated - EndingBalance.GetValueOrDefault();
                }

                return BeginningBalance.GetValueOrDefault() + TotalDepositsCalculated - TotalWithdrawalsCalculated - EndingBalance.GetValueOrDefault();
            }
        }

        /// <summary>
        /// Exact decimal equality, with no rounding tolerance.
        /// </summary>
        public bool StatementReconciles => StatementReconcileAmount == 0;

        /// <summary>
        /// Same formulas as StatementReconcileAmount, but using the sums of the individual items
        /// instead of the printed totals. The two results can therefore disagree when items and
        /// printed totals differ.
        /// </summary>
        public decimal ItemsBalanceAmount
        {
            get
            {
                if (ChargeAccount)
                {
                    return BeginningBalance.GetValueOrDefault() - TotalDeposits + TotalWithdrawals - EndingBalance.GetValueOrDefault();
                }

                return BeginningBalance.GetValueOrDefault() + TotalDeposits - TotalWithdrawals - EndingBalance.GetValueOrDefault();
            }
        }

        public bool ItemsReconcile => ItemsBalanceAmount == 0;

        /// <summary>
        /// Printed total minus item sum. For example, a printed total of 250 with items summing to
        /// 200 gives 50, and the value is zero when they agree.
        /// </summary>
        public decimal WithdrawalReconcileAmount => TotalWithdrawalsCalculated - TotalWithdrawals;

        public decimal DepositsReconcileAmount => TotalDepositsCalculated - TotalDeposits;

        #endregion

        #region Methods

        /// <summary>
        /// Removes the check label resource text, every "#" and every "-" anywhere in the string,
        /// then trims. For example, "# 1234-5" becomes "12345", so dashes inside the number are
        /// dropped as well. Null input throws.
        /// </summary>
        public static string CleanCheckNumber(string description)
        {
            if (description == null)
            {
                throw new ArgumentNullException(nameof(description));
            }

            description = description.Replace(Resources.CheckText, string.Empty);
            description = description.Replace("#", string.Empty);
            description = description.Replace("-", string.Empty);
            return description.Trim();
        }

        /// <summary>
        /// The configured date-column patterns are tried first, in order, and the first match is
        /// returned as found, without formatting. Only if none match does the fallback pattern
        /// apply: two digits, one of the listed separator characters, then two digits, each
        /// optionally separated by a single space; for example "12/05" or "1 2-0 5". That match is
        /// passed through FormatDate before it is returned. When nothing matches, the result is an
        /// empty string. A null description makes Regex.Matches throw ArgumentNullException.
        /// </summary>
        public static string LookForTransactionDate(string description)
        {
            string regexString;
            foreach (TableColumnSetting column in TableColumnSetting.TableColumnSettingsRegex.Where(o => o.TableColumnType == TableColumnType.Date))
            {
                regexString = column.RegexString;
                System.Text.RegularExpressions.Regex regex = new(regexString);
                MatchCollection matches = regex.Matches(description);
                
                if (matches.Count > 0)
                {
                    return matches[0].Value;
                }
            }

            regexString = @"\d( |)\d( |)(1|\/|\||-)( |)\d( |)\d";
            System.Text.RegularExpressions.Regex defaultRegex = new(regexString);
            MatchCollection defaultMatches = defaultRegex.Matches(description);
            if (defaultMatches.Count > 0)
            {
                return defaultMatches[0].Value.FormatDate("MM/DD", false);
            }

            return string.Empty;
        }
        
        /// <summary>
        /// Maps the document type to a label: bank statement gives the deposits text, credit card
        /// gives the payments text, and any other type gives the undefined text. The three other
        /// title methods follow the same three-way shape, and a null type throws in every one of
        /// them.
        /// </summary>
        public static string DepositsTitle(PdfDocumentType pdfDocumentType)
        {
            if (pdfDocumentType == null)
            {
                throw new ArgumentNullException(nameof(pdfDocumentType));
            }

            if (pdfDocumentType.ProgrammaticId == PdfDocumentType.BankStatementProgrammaticId)
            {
                return Resources.DepositsText;
            }

            if (pdfDocumentType.ProgrammaticId == PdfDocumentType.CreditCardProgrammaticId)
            {
                return Resources.PaymentsText;
            }

            return Resources.UndefinedText;
        }

        public static string WithdrawalsTitle(PdfDocumentType pdfDocumentType)
        {
            if (pdfDocumentType == null)
            {
                throw new ArgumentNullException(nameof(pdfDocumentType));
            }

            if (pdfDocumentType.ProgrammaticId == PdfDocumentType.BankStatementProgrammaticId)
            {
                return Resources.WithdrawalsText;
            }

            if (pdfDocumentType.ProgrammaticId == PdfDocumentType.CreditCardProgrammaticId)
            {
                return Resources.ChargesText;
            }

            return Resources.UndefinedText;
        }

        public static string DepositTotalTitle(PdfDocumentType pdfDocumentType)
        {
            if (pdfDocumentType == null)
            {
                throw new ArgumentNullException(nameof(pdfDocumentType));
            }

            if (pdfDocumentType.ProgrammaticId == PdfDocumentType.BankStatementProgrammaticId)
            {
                return Resources.DepositTotalText;
            }

            if (pdfDocumentType.ProgrammaticId == PdfDocumentType.CreditCardProgrammaticId)
            {
                return Resources.PaymentTotalText;
            }

            return Resources.UndefinedText;
        }

        public static string WithdrawalTotalTitle(PdfDocumentType pdfDocumentType)
        {
            if (pdfDocumentType == null)
            {
                throw new ArgumentNullException(nameof(pdfDocumentType));
            }

            if (pdfDocumentType.ProgrammaticId == PdfDocumentType.BankStatementProgrammaticId)
            {
                return Resources.WithdrawalTotalText;
            }

            if (pdfDocumentType.ProgrammaticId == PdfDocumentType.CreditCardProgrammaticId)
            {
                return Resources.ChargeTotalText;
            }

            return Resources.UndefinedText;
        }

        /// <summary>
        /// These overloads use the statement's own PdfDocumentType, so they throw if that property
        /// has been set to null.
        /// </summary>
        public string DepositsTitle() => DepositsTitle(PdfDocumentType);

        public string WithdrawalsTitle() => WithdrawalsTitle(PdfDocumentType);

        public string DepositTotalTitle() => DepositTotalTitle(PdfDocumentType);

        public string WithdrawalTotalTitle() => WithdrawalTotalTitle(PdfDocumentType);

        #endregion
    }
}
