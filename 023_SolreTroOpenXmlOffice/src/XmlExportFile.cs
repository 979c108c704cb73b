/*
 * Carries exported file bytes and a status message, which only this assembly can set.
 */
namespace SolreTro.OpenXml.Office
{
    public class XmlExportFile
    {
        public byte[] FileData { get; internal set; }
        public string StatusMessage { get; internal set; }
    }
}
