namespace SolreTro.DocumentProcessing;

/// <summary>
/// Sets up document processing once per process, before the program's other parts start. Later
/// calls do nothing.
/// </summary>
public static class Bootstrapper
{
    private static readonly object initializeLock = new object();

    private static bool initialized;

    public static bool IsInitialized => initialized;

    public static void Initialize()
    {
        lock (initializeLock)
        {
            if (initialized)
            {
                return;
            }

            // The OCR dictionaries embedded in this part are written to the local cache folder,
            // where every OCR call reads them.
            PdfDocumentUtility.CacheOcrDictionaries();
            initialized = true;
        }
    }
}
