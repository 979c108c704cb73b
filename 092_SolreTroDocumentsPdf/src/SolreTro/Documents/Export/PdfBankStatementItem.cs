/*
 * Represents one transaction row read from a statement table. It keeps the raw text of each cell
 * along with where the row was found: page, rectangle, table id and row number. The typed getters
 * parse dates and the amount on every read, and the deposit and withdrawal views split the amount
 * by the item's part so exports can fill separate columns. IssueList checks the item against its
 * owning statement and the item before it in that statement's list, so BankStatement must be set
 * before those checks run.
 */
using System.Collections.Generic;
using System.Linq;
using SolreTro.DataTypes;
using SolreTro.Documents.Pdf.Properties;
using SolreTro.Extensions;
using System;

namespace SolreTro.Documents.Export
{
    public class PdfBankStatementItem
    {
        #region Properties

        public string ItemDescription { get; set; }
        
        public PdfBankStatementPart BankStatementPart { get; set; }
        
        public string ClearedDate { get; set; }
        
        public string TransactionDate { get; set; }
        
        public string CheckNumber { get; set; }
        
        public string Description { get; set; }
        
        public string AmountString { get; set; }
        
        public string LocationCity { get; set; }
        
        public string LocationState { get; set; }
        
        public int PageNumber { get; set; }
        
        public RectStore RowRect { get; set; }
        
        public Guid TableGuid { get; set; }
        
        public int Row { get; set; }
        
        public PdfBankStatement BankStatement { get; set; }

        /// <summary>
        /// Builds the whole issue list just to test whether it is empty.
        /// </summary>
        public bool HasIssues => IssueList.Any();

        /// <summary>
        /// Each read rebuilds the list from scratch. A cleared date that does not parse is recorded
        /// as a single issue, and the range and sequence checks are then skipped. The amount check
        /// runs independently of the date checks.
        /// </summary>
        public IList<string> IssueList
        {
            get
            {
                List<string> issues = new List<string>();

                if (ClearedDateTime == null)
                {
                    issues.Add(Resources.NoValidClearedDateText);
                }
                else
                {
                    // The range check runs only when both statement dates parse, and dates equal
                    // to either bound count as inside the period.
                    if ((BankStatement.BeginningDateTime != null) && (BankStatement.EndingDateTime != null))
                    {
                        if ((BankStatement.BeginningDateTime > ClearedDateTime) || (BankStatement.EndingDateTime < ClearedDateTime))
                        {
                            issues.Add(Resources.ClearedDateNotWithinStatementText);
                        }
                    }

                    // Compares this item with the one GetPrevious returns for it from the owning
                    // statement's item list. For example, if that previous item cleared two days
                    // after this one, this item is flagged as out of sequence. A previous item
                    // with no parsable date is not compared.
                    PdfBankStatementItem bankStatementItem = BankStatement.BankStatementItems.GetPrevious(this);
                    if (bankStatementItem != null)
                    {
                        if (bankStatementItem.ClearedDateTime != null)
                        {
                            if ((ClearedDateTime != null) && (ClearedDateTime < bankStatementItem.ClearedDateTime))
                            {
                                issues.Add(Resources.ClearedDateNotSequential);
                            }
                        }
                    }
                }

                if (Amount == null)
                {
                    issues.Add(Resources.NoValidAmountText);
                }

                return issues;
            }
        }

        public DateTime? ClearedDateTime
        {
            get
            {
                if (DateTime.TryParse(ClearedDate, out DateTime resultDate))
                {
                    return resultDate;
                }

                return null;
            }
        }

        public DateTime? TransactionDateTime
        {
            get
            {
                if (DateTime.TryParse(TransactionDate, out DateTime resultDate))
                {
                    return resultDate;
                }

                return null;
            }
        }

        public decimal? Amount
        {
            get
            {
                if (decimal.TryParse(AmountString, out decimal resultAmount))
                {
                    return resultAmount;
                }

                return null;
            }
        }

        /// <summary>
        /// Returns the raw amount text only for a withdrawal-part item. A deposit item, or an item
        /// with no part, gives an empty string, which suits a blank cell.
        /// </summary>
        public string WithdrawalAmountString
        {
            get
            {
                if ((BankStatementPart != null) && (BankStatementPart.ProgrammaticId == PdfBankStatementPart.WithdrawalItemProgrammaticId))
                {
                    return AmountString;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Null unless the amount parses and the part is withdrawal, so a deposit never shows up as
        /// a withdrawal value.
        /// </summary>
        public decimal? WithdrawalAmount
        {
            get
            {
                if (Amount != null && (BankStatementPart != null) && (BankStatementPart.ProgrammaticId == PdfBankStatementPart.WithdrawalItemProgrammaticId))
                {
                    return Amount;
                }

                return null;
            }
        }

        public string DepositAmountString
        {
            get
            {
                if ((BankStatementPart != null) && (BankStatementPart.ProgrammaticId == PdfBankStatementPart.DepositItemProgrammaticId))
                {
                    return AmountString;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// This mirrors WithdrawalAmount for the deposit part.
        /// </summary>
        public decimal? DepositAmount
        {
            get
            {
                if (Amount != null && (BankStatementPart != null) && (BankStatementPart.ProgrammaticId == PdfBankStatementPart.DepositItemProgrammaticId))
                {
                    return Amount;
                }

                return null;
            }
        }
        
        #endregion
    }
}
