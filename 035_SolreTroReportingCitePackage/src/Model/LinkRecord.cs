/*
 * Wraps one Href string, the link type used on persons, businesses and sources.
 */
namespace SolreTro.Reporting.CitePackage.Model
{
    public class LinkRecord
    {
        public string? Href { get; set; }
    }
}
