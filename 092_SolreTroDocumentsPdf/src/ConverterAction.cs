/*
 * Holds one conversion outcome: the output file, the result, or the exception raised.
 */
using System;

namespace SolreTro.Documents.Pdf;

public class ConverterAction
{
    public Exception Exception { get; set; }

    public string OutputFile { get; set; }

    public ConvertedResult ConvertedResult { get; set; }
}
