/*
 * Holds the server address and credentials for a Neo4j connection and converts between them and a
 * semicolon-separated key=value string. Values come from IOptions<Neo4jOptions>, from parsing a
 * string, or from setting the properties after the parameterless constructor. ToString writes back
 * the same three keys the parser accepts, case-insensitively. For example, "Server=db1;UserName=u"
 * parses to DataSource "db1", Username "u" and a null Password, and prints back the same way.
 */
using SolreTro.Configuration;
using Microsoft.Extensions.Options;
using System;

namespace SolreTro.Data.Neo4jProvider.Infrastructure
{
    public class Neo4jConnectionStringBuilder
    {
        public Neo4jConnectionStringBuilder()
        {
        }

        public Neo4jConnectionStringBuilder(IOptions<Neo4jOptions> options)
        {
            var value = options.Value;
            this.DataSource = value.BoltUri;
            this.Username = value.Username;
            this.Password = value.Password;
        }

        public Neo4jConnectionStringBuilder(string connectionString)
        {
            // A whitespace-only string is rejected the same way as null, with
            // ArgumentNullException.
            if (string.IsNullOrWhiteSpace(connectionString))
            {
                throw new System.ArgumentNullException(nameof(connectionString));
            }
            else
            {
                this.ParseConnectionString(connectionString);
            }
        }
        public string DataSource { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }

        /// <summary>
        /// DataSource is always written, as an empty value when null. Username and Password are
        /// left out when blank.
        /// </summary>
        public override string ToString() => 
            $"Server={this.DataSource}" + (!string.IsNullOrWhiteSpace(this.Username) ? $";UserName={this.Username}" : string.Empty) + (!string.IsNullOrWhiteSpace(this.Password) ? $";Password={this.Password}" : string.Empty);

        private void ParseConnectionString(string connectionString)
        {
            foreach (string keyValuePair in connectionString.Split(';'))
            {
                string key = null;
                string value = null;

                // Only the first '=' splits a pair, so any later '=' stays in the value, e.g.
                // "Password=a=b" gives "a=b".
                int separatorIndex = keyValuePair.IndexOf('=');

                if (separatorIndex != -1)
                {
                    key = keyValuePair.Substring(0, separatorIndex);
                    // Nothing after the '=' leaves value null, so "Password=" sets Password to
                    // null rather than to an empty string.
                    if (keyValuePair.Length > separatorIndex + 1)
                    {
                        value = keyValuePair.Substring(separatorIndex + 1);
                    }
                }
                else
                {
                    key = keyValuePair;
                }

                // Keys are uppercased but not trimmed, so " Server" matches nothing. Unknown keys
                // and empty segments, such as one after a trailing ';', are ignored.
                switch (key.ToUpperInvariant())
                {
                    case ConnectionStringKeys.DataSource:
                        this.DataSource = value;
                        break;

                    case ConnectionStringKeys.UserId:
                        this.Username = value;
                        break;

                    case ConnectionStringKeys.Password:
                        this.Password = value;
                        break;
                }
            }
        }

        private class ConnectionStringKeys
        {
            public const string DataSource = "SERVER";

            public const string UserId = "USERNAME";

            public const string Password = "PASSWORD";
        }
    }
}
