/*
 * Neo4j settings bound from the Neo4jSettings section, with defaults for the host and all four
 * ports that stay in place when configuration omits them.
 */
namespace SolreTro.Configuration
{
    public class Neo4jOptions
    {        
        public const string SectionName = "Neo4jSettings";

        public int BoltListenPort { get; set; } = 7687;

        public int HttpListenPort { get; set; } = 7474;

        public int HttpsListenPort { get; set; } = 7473;

        public int ShellListenPort { get; set; } = 1337;

        public string HostName { get; set; } = "127.0.0.1";

        public string Username { get; set; }

        public string Password { get; set; }

        public string BoltUri { get { return $"bolt://{HostName}:{BoltListenPort}"; } }
    }
}
