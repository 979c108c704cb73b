namespace SolreTro.Documents.Pdf.PdfAnnotation;

/// <summary>
/// The table type identified for the location
/// </summary>
public enum TableAnnotationType
{
    /// <summary>
    /// Unknown table type
    /// </summary>
    Unknown = 0,

    /// <summary>
    /// Bank statement account number
    /// </summary>
    BankStatementAccountNumber = 1,

    /// <summary>
    /// Bank statement balances
    /// </summary>
    BankStatementBalances = 2,

    /// <summary>
    /// Bank statement checks
    /// </summary>
    BankStatementChecks = 3,

    /// <summary>
    /// Bank statement deposits
    /// </summary>
    BankStatementDeposits = 4,

    /// <summary>
    /// Bank statement withdrawals
    /// </summary>
    BankStatementWithdrawals = 5,
}
