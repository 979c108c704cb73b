/*
 * Contract for checking keys and reading typed values from key-value configuration.
 */
using System.Configuration;

namespace SolreTro.Configuration
{
    public interface IKeyValueConfigurationSettings
    {
        bool HasKey(string key);

        T GetValue<T>(string key); 

        T TryGetValue<T>(string key);
    }    
}
