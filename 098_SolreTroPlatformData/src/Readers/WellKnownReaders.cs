namespace SolreTro.Platform.Data.Readers
{
    public static class WellKnownReaders
    {
        #region Constants

        // This is the well-known name for the MSExcelReader
        // If you have your own IReader then the Type name will have a namespace you define
        public const string ExcelReader = "SolreTro.Platform.Data.Readers.ExcelReader";
        #endregion
    }
}
