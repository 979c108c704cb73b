#nullable disable

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace SolreTro.Documents.Export;

/// <summary>
/// One transaction read from a line of a transaction list CSV export (columns: transaction hash,
/// block number, Unix timestamp, date time (UTC), from, to, contract address, value in (ETH), ...),
/// with the page that shows it and the PDF that it is saved to.
/// </summary>
public class PdfEthereumTransaction
{
    private const string TransactionWebLocation = "https://etherscan.io/tx/";

    public string TransactionHash { get; set; }

    public string UnixTimestamp { get; set; }

    public string To { get; set; }

    public string ValueInETH { get; set; }

    public string FileLocation { get; set; }

    public string PdfConversionErrorMessage { get; set; }

    /// <summary>
    /// The transaction's time (UTC) from its Unix timestamp; null when the timestamp does not parse.
    /// </summary>
    public DateTime? DateTimeConverted
    {
        get
        {
            if (long.TryParse(UnixTimestamp, NumberStyles.Integer, CultureInfo.InvariantCulture, out long seconds))
            {
                return DateTimeOffset.FromUnixTimeSeconds(seconds).UtcDateTime;
            }

            return null;
        }
    }

    public string FileName => TransactionHash + ".pdf";

    public string WebLocation => TransactionWebLocation + TransactionHash;

    /// <summary>
    /// Reads one CSV line; returns null when the line has too few columns or no transaction hash.
    /// </summary>
    public static PdfEthereumTransaction Convert(string line)
    {
        IList<string> fields = SplitCsvLine(line);
        if (fields.Count < 8 || string.IsNullOrWhiteSpace(fields[0]))
        {
            return null;
        }

        return new PdfEthereumTransaction
        {
            TransactionHash = fields[0].Trim(),
            UnixTimestamp = fields[2].Trim(),
            To = fields[5].Trim(),
            ValueInETH = fields[7].Trim()
        };
    }

    private static IList<string> SplitCsvLine(string line)
    {
        List<string> fields = new List<string>();
        if (line == null)
        {
            return fields;
        }

        StringBuilder field = new StringBuilder();
        bool inQuotes = false;
        for (int index = 0; index < line.Length; index++)
        {
            char character = line[index];
            if (inQuotes)
            {
                if (character == '"' && index + 1 < line.Length && line[index + 1] == '"')
                {
                    field.Append('"');
                    index++;
                }
                else if (character == '"')
                {
                    inQuotes = false;
                }
                else
                {
                    field.Append(character);
                }
            }
            else if (character == '"')
            {
                inQuotes = true;
            }
            else if (character == ',')
            {
                fields.Add(field.ToString());
                field.Clear();
            }
            else
            {
                field.Append(character);
            }
        }

        fields.Add(field.ToString());
        return fields;
    }
}
