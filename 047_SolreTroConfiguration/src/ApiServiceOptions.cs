/*
 * Holds the API base address bound from the In8ApiSettings configuration section.
 */
namespace SolreTro.Configuration
{
    public class ApiServiceOptions
    {
        public const string SectionName = "In8ApiSettings";

        public string Uri { get; set; }
    }
}
