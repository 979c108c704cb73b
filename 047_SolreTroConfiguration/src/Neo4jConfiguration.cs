/*
 * Neo4j connection settings fixed through the constructor: four listen ports plus user and host
 * names. The private setters keep every value unchanged once the object is built.
 */
namespace SolreTro.Configuration
{
    public class Neo4jConfiguration
    {        
        /// <summary>
        /// The user name comes before the host name; both are strings, so swapped positional
        /// arguments still compile.
        /// </summary>
        public Neo4jConfiguration(
            int boltListenPort, 
            int httpListenPort, 
            int httpsListenPort, 
            int shellListenPort, 
            string userName, 
            string hostName)            
        {
            BoltListenPort = boltListenPort;
            HttpListenPort = httpListenPort;
            HttpsListenPort = httpsListenPort;
            ShellListenPort = shellListenPort;
            UserName = userName;
            HostName = hostName;
        }

        public int BoltListenPort { get; private set; }

        public int HttpListenPort { get; private set; }

        public int HttpsListenPort { get; private set; }

        public int ShellListenPort { get; private set; }

        public string UserName { get; private set; }

        public string HostName { get; private set; }

        public string BoltUri { get { return $"bolt://{HostName}:{BoltListenPort}"; } }                    
    }
}
