using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using SolreTro.DataTypes;
using SolreTro.Documents.Export;
using SolreTro.Documents.Pdf;
using SolreTro.Documents.Pdf.PdfAnnotation;
using SolreTro.DocumentProcessing.PdfAnnotation;
using PdfResources = SolreTro.Documents.Pdf.Properties.Resources;

namespace SolreTro.DocumentProcessing;

/// <summary>
/// Reads a bank or card statement out of the table annotations drawn on it, and lays a statement
/// out as the tables that the viewer shows: the reconcile summary and the list of items.
/// </summary>
public static class BankStatementUtility
{
    /// <summary>
    /// Reads every table, page by page. A row takes its meaning from its part: a balance, a total,
    /// a statement date or an account detail row gives that value from the table's amount (or
    /// description) column; a deposit or withdrawal row gives an item made from the row's cells.
    /// A row with no part of its own, in a table with separate deposit and withdrawal columns, is
    /// an item of whichever of the two holds an amount. Dates without a year get the statement's
    /// year once all tables are read.
    /// </summary>
    public static PdfBankStatement CreateBankStatement(PdfDocumentType pdfDocumentType, IList<TableAnnotation> tableAnnotations)
    {
        var bankStatement = new PdfBankStatement();
        if (pdfDocumentType != null)
        {
            bankStatement.PdfDocumentType = pdfDocumentType;
        }

        if (tableAnnotations == null)
        {
            return bankStatement;
        }

        foreach (TableAnnotation tableAnnotation in tableAnnotations.OrderBy(o => o.PageNumber))
        {
            AddTable(bankStatement, tableAnnotation);
        }

        foreach (PdfBankStatementItem bankStatementItem in bankStatement.BankStatementItems)
        {
            bankStatementItem.ClearedDate = bankStatement.ProcessDate(bankStatementItem.ClearedDate);
            bankStatementItem.TransactionDate = bankStatement.ProcessDate(bankStatementItem.TransactionDate);
        }

        return bankStatement;
    }

    /// <summary>
    /// The statement's summary (account, dates, balances, totals and whether the totals and the items
    /// reconcile), then the deposit items and the withdrawal items, each item marked when it has issues.
    /// </summary>
    public static TableTextExport GetTableTextReconcileExport(this PdfBankStatement bankStatement)
    {
        PdfBankStatementPart depositItem = PdfBankStatementPart.GetBankStatementPart(PdfBankStatementPart.DepositItemProgrammaticId);
        PdfBankStatementPart withdrawalItem = PdfBankStatementPart.GetBankStatementPart(PdfBankStatementPart.WithdrawalItemProgrammaticId);
        int deposits = bankStatement.BankStatementItems.Count(o => o.BankStatementPart?.ProgrammaticId == depositItem.ProgrammaticId);
        int withdrawals = bankStatement.BankStatementItems.Count(o => o.BankStatementPart?.ProgrammaticId == withdrawalItem.ProgrammaticId);

        const int summaryRows = 9;
        // Summary, a blank row, the deposit header and items, a blank row, the withdrawal header
        // and items; AddBankItems with issues shown fills nine columns.
        var tableTextExport = new TableTextExport
        {
            Array2D = new string[summaryRows + 1 + (deposits + 1) + 1 + (withdrawals + 1), 9]
        };

        string[,] array2D = tableTextExport.Array2D;
        int row = 0;
        SetRow(array2D, row++, PdfResources.AccountNumberText, bankStatement.AccountNumber);
        SetRow(array2D, row++, PdfResources.BeginningDateText, bankStatement.BeginningDateTime.HasValue ? bankStatement.BeginningDateTime.Value.ToShortDateString() : bankStatement.BeginningDate);
        SetRow(array2D, row++, PdfResources.EndingDateText, bankStatement.EndingDateTime.HasValue ? bankStatement.EndingDateTime.Value.ToShortDateString() : bankStatement.EndingDate);
        SetRow(array2D, row++, PdfResources.BeginningBalanceText, bankStatement.BeginningBalance.HasValue ? bankStatement.BeginningBalance.Value.ToString(CultureInfo.CurrentCulture) : bankStatement.BeginningBalanceString);
        SetRow(array2D, row++, bankStatement.DepositTotalTitle(), Amount(bankStatement.TotalDepositsCalculated), Amount(bankStatement.TotalDeposits), Amount(bankStatement.DepositsReconcileAmount));
        SetRow(array2D, row++, bankStatement.WithdrawalTotalTitle(), Amount(bankStatement.TotalWithdrawalsCalculated), Amount(bankStatement.TotalWithdrawals), Amount(bankStatement.WithdrawalReconcileAmount));
        SetRow(array2D, row++, PdfResources.EndingBalanceText, bankStatement.EndingBalance.HasValue ? bankStatement.EndingBalance.Value.ToString(CultureInfo.CurrentCulture) : bankStatement.EndingBalanceString);
        SetRow(array2D, row++, Properties.Resources.ReconciledStatementText, bankStatement.StatementReconciles.ToString(), Amount(bankStatement.StatementReconcileAmount));
        SetRow(array2D, row++, Properties.Resources.ReconciledItemsText, bankStatement.ItemsReconcile.ToString(), Amount(bankStatement.ItemsBalanceAmount));

        row++;
        row = bankStatement.AddBankItems(depositItem, bankStatement.DepositsTitle(), tableTextExport, row, true);
        row++;
        bankStatement.AddBankItems(withdrawalItem, bankStatement.WithdrawalsTitle(), tableTextExport, row, true);

        TableAnnotation.AddAdditionalExports(tableTextExport);
        return tableTextExport;
    }

    /// <summary>
    /// Every item of the statement in one table, with a header row when asked, and the text, CSV and
    /// XML forms when asked.
    /// </summary>
    public static TableTextExport GetTableStatementExport(this PdfBankStatement bankStatement, bool headerRow, bool addAdditionalFormats)
    {
        var tableTextExport = new TableTextExport
        {
            Array2D = new string[bankStatement.BankStatementItems.Count + (headerRow ? 1 : 0), 11]
        };

        bankStatement.AddBankItemsFull(tableTextExport, 0, headerRow);

        if (addAdditionalFormats)
        {
            TableAnnotation.AddAdditionalExports(tableTextExport);
        }

        return tableTextExport;
    }

    private static void AddTable(PdfBankStatement bankStatement, TableAnnotation tableAnnotation)
    {
        TableTextExport tableTextExport = tableAnnotation.GetTableTextExport(false, false, false);
        string[,] array2D = tableTextExport.Array2D;

        for (int i = 0; i < array2D.GetLength(0); i++)
        {
            int row = i + 1;
            PdfBankStatementPart rowPart = tableAnnotation.GetTableRowAnnotation(row)?.BankStatementPart;
            if (rowPart == null)
            {
                continue;
            }

            string rowPartId = rowPart.ProgrammaticId;
            if (rowPartId == PdfBankStatementPart.BeginningBalanceProgrammaticId)
            {
                bankStatement.BeginningBalanceString = CellValue(tableAnnotation, array2D, i, PdfBankStatementPart.AmountProgrammaticId);
            }
            else if (rowPartId == PdfBankStatementPart.EndingBalanceProgrammaticId)
            {
                bankStatement.EndingBalanceString = CellValue(tableAnnotation, array2D, i, PdfBankStatementPart.AmountProgrammaticId);
            }
            else if (rowPartId == PdfBankStatementPart.DepositTotalProgrammaticId)
            {
                bankStatement.TotalDepositsString.Add(CellValue(tableAnnotation, array2D, i, PdfBankStatementPart.AmountProgrammaticId));
            }
            else if (rowPartId == PdfBankStatementPart.WithdrawalTotalProgrammaticId)
            {
                bankStatement.TotalWithdrawalsString.Add(CellValue(tableAnnotation, array2D, i, PdfBankStatementPart.AmountProgrammaticId));
            }
            else if (rowPartId == PdfBankStatementPart.BeginningDateProgrammaticId)
            {
                bankStatement.BeginningDate = CellValue(tableAnnotation, array2D, i, PdfBankStatementPart.DescriptionProgrammaticId);
            }
            else if (rowPartId == PdfBankStatementPart.EndingDateProgrammaticId)
            {
                bankStatement.EndingDate = CellValue(tableAnnotation, array2D, i, PdfBankStatementPart.DescriptionProgrammaticId);
            }
            else if (rowPartId == PdfBankStatementPart.AccountNumberProgrammaticId)
            {
                bankStatement.AccountNumber = CellValue(tableAnnotation, array2D, i, PdfBankStatementPart.DescriptionProgrammaticId);
            }
            else if (rowPartId == PdfBankStatementPart.AccountOwnerNameProgrammaticId)
            {
                bankStatement.AccountOwnerName = CellValue(tableAnnotation, array2D, i, PdfBankStatementPart.DescriptionProgrammaticId);
            }
            else if (rowPartId == PdfBankStatementPart.AccountAddressProgrammaticId)
            {
                bankStatement.AccountAddress = CellValue(tableAnnotation, array2D, i, PdfBankStatementPart.DescriptionProgrammaticId);
            }
            else if (rowPartId == PdfBankStatementPart.DepositItemProgrammaticId || rowPartId == PdfBankStatementPart.WithdrawalItemProgrammaticId || rowPartId == PdfBankStatementPart.UndefinedProgrammaticId)
            {
                AddItem(bankStatement, tableAnnotation, array2D, i, rowPart);
            }
        }
    }

    private static void AddItem(PdfBankStatement bankStatement, TableAnnotation tableAnnotation, string[,] array2D, int index, PdfBankStatementPart rowPart)
    {
        string amount = CellValue(tableAnnotation, array2D, index, PdfBankStatementPart.AmountProgrammaticId);
        PdfBankStatementPart itemPart = rowPart;
        if (string.IsNullOrWhiteSpace(amount))
        {
            // Separate deposit and withdrawal columns: the column that holds the amount decides
            // the kind of item where the row has no part of its own.
            string depositAmount = CellValue(tableAnnotation, array2D, index, PdfBankStatementPart.DepositAmountProgrammaticId);
            string withdrawalAmount = CellValue(tableAnnotation, array2D, index, PdfBankStatementPart.WithdrawalAmountProgrammaticId);
            if (!string.IsNullOrWhiteSpace(depositAmount))
            {
                amount = depositAmount;
                if (rowPart.ProgrammaticId == PdfBankStatementPart.UndefinedProgrammaticId)
                {
                    itemPart = PdfBankStatementPart.GetBankStatementPart(PdfBankStatementPart.DepositItemProgrammaticId);
                }
            }
            else if (!string.IsNullOrWhiteSpace(withdrawalAmount))
            {
                amount = withdrawalAmount;
                if (rowPart.ProgrammaticId == PdfBankStatementPart.UndefinedProgrammaticId)
                {
                    itemPart = PdfBankStatementPart.WithdrawalItem;
                }
            }
        }

        // A row that is still undefined, or has no amount at all, is not an item.
        if (itemPart.ProgrammaticId == PdfBankStatementPart.UndefinedProgrammaticId || string.IsNullOrWhiteSpace(amount))
        {
            return;
        }

        int row = index + 1;
        string itemDescription = CellValue(tableAnnotation, array2D, index, PdfBankStatementPart.ItemDescriptionProgrammaticId);
        string checkNumber = CellValue(tableAnnotation, array2D, index, PdfBankStatementPart.CheckNumberProgrammaticId);
        string transactionDate = CellValue(tableAnnotation, array2D, index, PdfBankStatementPart.TransactionDateProgrammaticId);
        if (string.IsNullOrWhiteSpace(transactionDate) && !string.IsNullOrEmpty(itemDescription))
        {
            transactionDate = PdfBankStatement.LookForTransactionDate(itemDescription);
        }

        bankStatement.BankStatementItems.Add(new PdfBankStatementItem
        {
            BankStatement = bankStatement,
            BankStatementPart = itemPart,
            ClearedDate = CellValue(tableAnnotation, array2D, index, PdfBankStatementPart.ClearedDateProgrammaticId),
            TransactionDate = transactionDate,
            CheckNumber = string.IsNullOrEmpty(checkNumber) ? checkNumber : PdfBankStatement.CleanCheckNumber(checkNumber),
            ItemDescription = itemDescription,
            Description = CellValue(tableAnnotation, array2D, index, PdfBankStatementPart.DescriptionProgrammaticId),
            AmountString = amount,
            PageNumber = tableAnnotation.PageNumber,
            RowRect = tableAnnotation.GetRowRect(row).ToRectStore(),
            TableGuid = tableAnnotation.Id,
            Row = row,
        });
    }

    /// <summary>
    /// The text of the row's cell in the first column of the given part, trimmed; null when the
    /// table has no column of that part.
    /// </summary>
    private static string CellValue(TableAnnotation tableAnnotation, string[,] array2D, int index, string bankStatementPartProgrammaticId)
    {
        for (int j = 0; j < array2D.GetLength(1); j++)
        {
            if (tableAnnotation.GetBankStatementTypePart(j + 1)?.ProgrammaticId == bankStatementPartProgrammaticId)
            {
                return array2D[index, j]?.Trim();
            }
        }

        return null;
    }

    private static void SetRow(string[,] array2D, int row, params string[] values)
    {
        for (int column = 0; column < values.Length; column++)
        {
            array2D[row, column] = values[column];
        }
    }

    private static string Amount(decimal amount)
    {
        return amount.ToString(CultureInfo.CurrentCulture);
    }
}
