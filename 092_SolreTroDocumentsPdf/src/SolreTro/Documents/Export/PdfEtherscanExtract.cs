#nullable disable

using System.Collections.Generic;

namespace SolreTro.Documents.Export;

/// <summary>
/// One transaction list exported as a CSV file, with the transactions read from it.
/// </summary>
public class PdfEtherscanExtract
{
    public string ExtractFile { get; set; }

    public IList<PdfEthereumTransaction> EthereumTransactions { get; set; }
}
