namespace SolreTro.Documents.Export
{
    public enum PdfBankStatementPartArea
    {
        Items,

        Balance,

        Other,

        All
    }

    public enum PdfBankStatementPartGroup
    {
        Column,

        Item
    }
}
