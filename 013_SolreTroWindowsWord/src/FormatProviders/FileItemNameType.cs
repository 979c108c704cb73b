/*
 * Names seven choices with explicit values 0 to 6, keeping stored numbers fixed.
 */
namespace SolreTro.Windows.Word.FormatProviders
{
    public enum FileItemNameType
    {
        TagName = 0,
        FileName = 1,
        FileDescription = 2,
        None = 3,
        DocumentPageNumber = 4,
        ExportAllPages = 5,
        MergeBatesNumber = 6
    }
}
