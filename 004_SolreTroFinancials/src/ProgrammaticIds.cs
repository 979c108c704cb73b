/*
 * Holds fixed string identifiers for bank account kinds and bank transaction kinds, grouped in two
 * nested static classes so callers can name a kind by a constant instead of a literal.
 */
namespace SolreTro.Financials
{
    /// <summary>
    /// Because these are const fields, each value is copied into any assembly that uses it when
    /// that assembly is compiled, so changing a string here needs those callers rebuilt or they
    /// keep the old value.
    /// </summary>
    public static class ProgrammaticIds
    {
        #region BankTransactionType
        /// <summary>
        /// There are six account kinds, and each value is its constant's name without the
        /// ProgrammaticId suffix; for example, LoanProgrammaticId is "Loan".
        /// </summary>
        public static class BankAccountType
        {
            public const string CashProgrammaticId =
                "Cash";

            public const string CheckingProgrammaticId =
                "Checking";

            public const string CreditCardProgrammaticId =
                "CreditCard";

            /// <summary>
            /// The value keeps the lowercase "of" exactly as the constant name spells it, so
            /// case-sensitive comparisons must match "LineofCredit" and not "LineOfCredit".
            /// </summary>
            public const string LineofCreditProgrammaticId =
                "LineofCredit";

            public const string LoanProgrammaticId =
                "Loan";

            public const string SavingsProgrammaticId =
                "Savings";
        }

        /// <summary>
        /// There are sixteen transaction kinds following the same naming rule, such as
        /// WireInTransactionProgrammaticId holding "WireInTransaction", and how they compare
        /// depends on the string comparer the caller chooses.
        /// </summary>
        public static class BankTransactionType
        {
            public const string ATMWithdrawalTransactionProgrammaticId =
                "ATMWithdrawalTransaction";

            public const string CashDepositProgrammaticId =
                "CashDeposit";

            public const string CashWithheldFromDepositProgrammaticId =
                "CashWithheldFromDeposit";

            public const string CheckTransactionProgrammaticId =
                "CheckTransaction";

            public const string DebitPurchaseTransactionProgrammaticId =
                "DebitPurchaseTransaction";

            public const string DepositCheckProgrammaticId =
                "DepositCheck";

            public const string DepositTransactionProgrammaticId =
                "DepositTransaction";

            public const string ElectronicDepositTransactionProgrammaticId =
                "ElectronicDepositTransaction";

            public const string ElectronicWithdrawalTransactionProgrammaticId =
                "ElectronicWithdrawalTransaction";

            public const string InterestDepositProgrammaticId =
                "InterestDeposit";

            public const string TransferInTransactionProgrammaticId =
                "TransferInTransaction";

            public const string TransferOutTransactionProgrammaticId =
                "TransferOutTransaction";

            public const string WireInTransactionProgrammaticId =
                "WireInTransaction";

            public const string WireOutTransactionProgrammaticId =
                "WireOutTransaction";

            public const string WithdrawalCashiersCheckProgrammaticId =
                "WithdrawalCashiersCheck";

            public const string WithdrawalTransactionProgrammaticId =
                "WithdrawalTransaction";
        }
        #endregion
    }
}
