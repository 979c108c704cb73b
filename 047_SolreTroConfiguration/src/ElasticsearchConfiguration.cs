/*
 * Elasticsearch connection settings fixed through the constructor; the private setters keep
 * callers from changing host, port or credentials after the object is built.
 */
namespace SolreTro.Configuration
{
    public class ElasticsearchConfiguration
    {        
        public ElasticsearchConfiguration(
            int httpListenPort,
            string hostName,
            string username,
            string password)
        {            
            HttpListenPort = httpListenPort;
            HostName = hostName;
            Username = username;
            Password = password;
        }

        public int HttpListenPort { get; private set; }

        public string HostName { get; private set; }

        public string Username { get; private set; }

        public string Password { get; private set; }

        public string HttpUri { get { return $"http://{HostName}:{HttpListenPort}"; } }
    }
}
