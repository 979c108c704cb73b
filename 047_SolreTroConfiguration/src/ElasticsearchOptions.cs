/*
 * Elasticsearch settings bound from the ElasticsearchSettings section; the init-only setters
 * accept values only while the object is being initialized.
 */
namespace SolreTro.Configuration
{
    public class ElasticsearchOptions
    {        
        public const string SectionName = "ElasticsearchSettings";             
        
        public string HostName { get; init; }

        /// <summary>
        /// Stays 9200 unless a port is supplied at initialization.
        /// </summary>
        public int HttpListenPort { get; init; } = 9200;

        public string Username { get; init; }

        public string Password { get; init; }        

        public string HttpUri { get { return $"http://{HostName}:{HttpListenPort}"; } }
    }
}
