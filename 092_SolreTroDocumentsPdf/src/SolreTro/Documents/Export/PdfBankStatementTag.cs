namespace SolreTro.Documents.Export
{
    public enum PdfBankStatementPartArea
    {
        Items,

        Balance,

        Other,

        All,

        /// <summary>
        /// Item rows, told apart by their description.
        /// </summary>
        Transaction,

        /// <summary>
        /// Summary rows of a label column beside an amount column.
        /// </summary>
        WithdrawalDeposit,

        /// <summary>
        /// Detail rows of a label column beside a text column.
        /// </summary>
        ItemDescription
    }

    /// <summary>
    /// RequiredPart has the same value as Column, so the two compare equal and Enum.ToString may
    /// give either name.
    /// </summary>
    public enum PdfBankStatementPartGroup
    {
        Column,

        Item,

        /// <summary>
        /// The name the viewer's column-type menus use for the column parts.
        /// </summary>
        RequiredPart = Column
    }
}
