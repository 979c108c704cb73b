/*
 * Declares an empty public class that holds no data and does nothing.
 */
namespace SolreTro.OpenXml.Office
{
    public class ProcessedTables
    {

    }
}
