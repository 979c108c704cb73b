using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;

namespace SolreTro.OpenXml.Office.Excel;

/// <summary>
/// XmlFile
/// </summary>
public static class XmlFile
{
    #region "Spreadsheet Methods"
    /// <summary>
    /// Get a list of Defined Names for the file.
    /// </summary>
    /// <param name="fileName"></param>
    /// <returns></returns>
    public static Dictionary<string, string> GetDefinedNames(string fileName)
    {
        // Every early exit returns this empty dictionary, so a missing file, a wrong extension and
        // a workbook with no defined names all look the same to the caller.
        Dictionary<string, string> dn = new Dictionary<string, string>();
        if (!IsExcelFile(new FileInfo(fileName)))
        {
            return dn;
        }

        using SpreadsheetDocument spreadsheetDocument = SpreadsheetDocument.Open(fileName, false);

        // The document is opened read-only and is disposed when this method returns, so the
        // dictionary must be fully built before returning; it holds plain strings only.
        return GetDefinedNames(spreadsheetDocument);
    }

    /// <summary>
    /// Get Defined Names from a Spreadsheet Document.
    /// </summary>
    /// <param name="document"></param>
    /// <returns></returns>
    public static Dictionary<string, string> GetDefinedNames(SpreadsheetDocument? document)
    {
        Dictionary<string, string> dn = new Dictionary<string, string>();
        if (document == null)
        {
            return dn;
        }

        // WorkbookPart is assumed present; a package without one throws here rather than returning
        // an empty result.
        DefinedNames? definedNames = document.WorkbookPart!.Workbook.DefinedNames;
        if (definedNames != null)
        {
            foreach (DefinedName definedName in definedNames)
            {
                // Two defined names sharing a Name (for example the same name scoped to two sheets)
                // keep only the last one read.
                dn[definedName.Name!] = definedName.Text;
            }
        }

        return dn;
    }

    /// <summary>
    /// Is Excel File.
    /// </summary>
    /// <param name="fi"></param>
    /// <returns>True or False.</returns>
    public static bool IsExcelFile(this FileSystemInfo? fi)
    {
        if (fi == null)
        {
            return false;
        }

        if (!fi.Exists)
        {
            return false;
        }

        // The extension check is case-insensitive, so "Book.XlsX" passes. Only existence and
        // extension are checked, not content, so a legacy .xls file passes here even though
        // SpreadsheetDocument.Open reads only the Open XML package format.
        switch (fi.Extension.ToUpperInvariant())
        {
            case ".XLSX":
                return true;
            case ".XLS":
                return true;
            case ".XLSM":
                return true;
            default:
                return false;
        }
    }

    /// <summary>
    /// Get Sheet Names.
    /// </summary>
    /// <param name="fileName"></param>
    /// <returns></returns>
    public static ICollection<string> GetSheetNames(string fileName)
    {
        ICollection<string> results = new List<string>();
        if (!IsExcelFile(new FileInfo(fileName)))
        {
            return results;
        }

        using SpreadsheetDocument spreadsheetDocument = SpreadsheetDocument.Open(fileName, false);

        return GetSheetNames(spreadsheetDocument);
    }

    /// <summary>
    /// Get Sheet Names.
    /// </summary>
    /// <param name="document"></param>
    /// <returns></returns>
    public static ICollection<string> GetSheetNames(SpreadsheetDocument? document)
    {
        ICollection<string> results = new List<string>();
        if (document == null)
        {
            return results;
        }

        // Sheets is assumed present; the names come back in workbook order, and duplicates are
        // kept as they are.
        IEnumerable<Sheet> sheets = document.WorkbookPart!.Workbook.Sheets!.Elements<Sheet>();
        foreach (Sheet? s in sheets)
        {
            results.Add(s.Name!);
        }

        return results;
    }

    /// <summary>
    /// Sheets Present
    /// </summary>
    /// <param name="fileName"></param>
    /// <param name="sheetsToCheckFor"></param>
    /// <returns></returns>
    public static bool SheetsPresent(string fileName, ICollection<string> sheetsToCheckFor)
    {
        if (!IsExcelFile(new FileInfo(fileName)))
        {
            return false;
        }

        using SpreadsheetDocument spreadsheetDocument = SpreadsheetDocument.Open(fileName, false);

        return SheetsPresent(spreadsheetDocument, sheetsToCheckFor);
    }

    /// <summary>
    /// Sheets Present.
    /// </summary>
    /// <param name="fileName"></param>
    /// <param name="sheetsToCheckFor"></param>
    /// <returns></returns>
    public static bool SheetsPresent(Stream fileName, ICollection<string> sheetsToCheckFor)
    {
        using SpreadsheetDocument spreadsheetDocument = SpreadsheetDocument.Open(fileName, false);

        return SheetsPresent(spreadsheetDocument, sheetsToCheckFor);
    }

    /// <summary>
    /// Sheets Present.
    /// </summary>
    /// <param name="document"></param>
    /// <param name="sheetsToCheckFor"></param>
    /// <returns></returns>
    public static bool SheetsPresent(SpreadsheetDocument? document, ICollection<string> sheetsToCheckFor)
    {
        // The non-short-circuit | evaluates both null checks, and either one being null gives
        // false.
        if (document == null | sheetsToCheckFor == null)
        {
            return false;
        }

        List<string> xmlSheets = GetSheetNames(document).ToList();
        foreach (string sheetCheck in sheetsToCheckFor)
        {
            // Sheet names are compared case-insensitively. An empty sheetsToCheckFor returns true.
            if (!xmlSheets.Any(o => o.ToUpperInvariant() == sheetCheck.ToUpperInvariant()))
                return false;
        }

        return true;
    }

    /// <summary>
    /// Take the passed in Excel spreadsheet definedNames collection and create a C# collection of the values.
    /// </summary>
    /// <param name="workbookPart"></param>
    /// <returns></returns>
    public static IList<DefinedNameValue> BuildDefinedNamesTable(WorkbookPart workbookPart)
    {
        if (workbookPart == null)
        {
            throw new ArgumentNullException(nameof(workbookPart));
        }

        List<DefinedNameValue> definedNamesValues = new List<DefinedNameValue>();
        IEnumerable<OpenXmlElement>? definedNames =
            workbookPart.Workbook.GetFirstChild<DefinedNames>()?.ChildElements;
        foreach (DefinedName defineName in definedNames ?? Enumerable.Empty<OpenXmlElement>())
        {
            // Names whose reference was broken by deleting a sheet or cells read "#REF!" and are
            // skipped, so they never reach the split below.
            if (defineName.InnerText != "#REF!" && defineName.InnerText.Contains('!'))
            {
                string key = defineName.Name!;

                string allReference = defineName.InnerText;
                // apparently, it's not necessarily quoted!
                string sheetName = allReference
                    .Split('!')[0];
                // Sheet names with spaces are written as 'My Sheet'!..., and trimming the quotes
                // gives My Sheet. Unquoted names pass through unchanged.
                sheetName = sheetName.Trim('\'');
                // Names with no '!' (constants or formulas) are skipped above, so index 1 exists.
                string allFixedRanges = allReference.Split('!')[1];
                if (!allFixedRanges.Contains("$"))
                {
                    throw new System.NotImplementedException(
                        "TODO: Implement ranges without fixed ($) locations.");
                }

                // For "$A$1:$C$5" the split gives ["", "A", "1:", "C", "5"], so index 0 is always
                // the empty text before the first '$'.
                string[] addressesByFixedRanges = allFixedRanges.Split('$');
                string startColumn = addressesByFixedRanges[1];
                // The trailing ':' of a range is stripped, so "1:" becomes "1".
                string startRow = addressesByFixedRanges[2].TrimEnd(':');
                string? endColumn = null;
                string? endRow = null;
                // A single cell such as "$A$1" gives only three parts, so EndColumn and EndRow
                // stay null.
                if (addressesByFixedRanges.Length > 3)
                {
                    endColumn = addressesByFixedRanges[3];
                    endRow = addressesByFixedRanges[4];
                }

                definedNamesValues.Add(
                    new DefinedNameValue()
                    {
                        Key = key,
                        SheetName = sheetName,
                        StartColumn = startColumn,
                        StartRow = startRow,
                        EndColumn = endColumn,
                        EndRow = endRow,
                    });
            }
        }

        return definedNamesValues;
    }
    #endregion
}
