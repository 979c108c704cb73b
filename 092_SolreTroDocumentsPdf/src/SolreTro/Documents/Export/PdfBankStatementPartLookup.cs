namespace SolreTro.Documents.Export
{
    /// <summary>
    /// A text that marks a table row as the given bank statement part, in one kind of table.
    /// </summary>
    public class PdfBankStatementPartLookup
    {
        public PdfBankStatementPartLookup(PdfBankStatementPartArea bankStatementPartArea, string lookupValue, PdfBankStatementPart bankStatementPart)
        {
            BankStatementPartArea = bankStatementPartArea;
            LookupValue = lookupValue;
            BankStatementPart = bankStatementPart;
        }

        public PdfBankStatementPartArea BankStatementPartArea { get; }

        public string LookupValue { get; }

        public PdfBankStatementPart BankStatementPart { get; }
    }
}
