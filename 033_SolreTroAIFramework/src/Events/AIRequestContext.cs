using System.Collections.Generic;

namespace SolreTro.AI.Framework.Events
{
	/// <summary>
	/// Context information for AI requests
	/// </summary>
	public class AIRequestContext
    {
        /// <summary>
        /// Metadata starts empty, but its setter accepts null, after which AddMetadata and
        /// GetMetadata throw.
        /// </summary>
        public AIRequestContext()
        {
            Metadata = new Dictionary<string, object>();
        }

		/// <summary>
		/// Gets or sets the name of the host application initiating the request.
		/// </summary>
		public string HostApplicationName { get; set; }
		
		/// <summary>
		/// Gets or sets the component name within the host application.
		/// </summary>
		public string ComponentName { get; set; }
		
		/// <summary>
		/// Gets or sets additional metadata for the request.
		/// </summary>
		public Dictionary<string, object> Metadata { get; set; }
		
		/// <summary>
		/// Adds metadata to the request context.
		/// </summary>
		/// <param name="key">The metadata key.</param>
		/// <param name="value">The metadata value.</param>
		public void AddMetadata(string key, object value)
        {
            // Overwrites any existing value for the key. A null key throws.
            Metadata[key] = value;
        }
        
		/// <summary>
		/// Gets metadata value by key, cast to the requested type.
		/// </summary>
		/// <typeparam name="T">The expected type of the metadata value.</typeparam>
		/// <param name="key">The metadata key.</param>
		/// <param name="defaultValue">The default value to return if the key is not found or the value cannot be cast.</param>
		/// <returns>The metadata value or default value.</returns>
		public T GetMetadata<T>(string key, T defaultValue = default)
        {
            if (Metadata.TryGetValue(key, out var value))
            {
                try
                {
                    // A type mismatch becomes defaultValue. An unboxing cast needs the exact type,
                    // so a stored int read as long also gives defaultValue.
                    return (T)value;
                }
                catch
                {
                    return defaultValue;
                }
            }
            return defaultValue;
        }
    }
}
