/*
 * Reads entries from the application's appSettings section through ConfigurationManager and
 * converts each to the requested type with Convert.ChangeType, returning the type's default when
 * the key is absent.
 */
using System;
using System.Configuration;

namespace SolreTro.Configuration
{
    public class AppSettingsKeyValueConfigurationSettings : IKeyValueConfigurationSettings
    {
        public bool HasKey(string key)
        {
            return ConfigurationManager.AppSettings[key] != null;
        }

        public T GetValue<T>(string key)
        {
            var value = (ConfigurationManager.AppSettings[key]);
            if (value == null)
            {
                return default;
            }
            // A value that cannot convert, such as "abc" read as int, throws here; TryGetValue
            // catches only ConfigurationErrorsException.
            return (T)(Convert.ChangeType(value, typeof(T)));
        }

        public T TryGetValue<T>(string key)
        {
            try
            {
                return this.GetValue<T>(key);
            }
            catch (ConfigurationErrorsException)
            {
                return default;
            }
        }        
    }
}
