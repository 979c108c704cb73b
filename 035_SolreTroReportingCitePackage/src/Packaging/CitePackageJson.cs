/*
 * Shared JSON settings for reading and writing. Output is indented and omits null properties, and
 * reading keeps the default case-sensitive property matching.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace SolreTro.Reporting.CitePackage.Packaging
{
    public static class CitePackageJson
    {
        public static readonly JsonSerializerOptions Options = new JsonSerializerOptions
        {
            WriteIndented = true,
            DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull
        };
    }
}
