using System;

namespace SolreTro.AI.Framework
{
	/// <summary>
	/// Audit log record
	/// </summary>
	public class AIAuditLogRecord : IAIAuditLogRecord
	{
		/// <summary>
		/// Public constructor
		/// </summary>
		public AIAuditLogRecord()
		{
			// Each record gets a new GUID string and a UTC timestamp at creation; both can be
			// overwritten later.
			Id = Guid.NewGuid().ToString();
			DateTimeOffset = DateTimeOffset.UtcNow;
		}

		/// <summary>
		/// Gets or sets the critical ID attribute.
		/// </summary>
		public string Id { get; set; }

		/// <summary>
		/// Data string containing the AI request.
		/// </summary>
		public string AIRequest { get; set; }

		/// <summary>
		/// Data string containing the AI response.
		/// </summary>
    public string AIResponse { get; set; }

		/// <summary>
		/// Gets or sets the date time.
		/// </summary>
		public DateTimeOffset DateTimeOffset { get; set; }

		/// <summary>
		/// Gets or sets the name of the application.
		/// </summary>
    public string ApplicationName { get; set; }

		/// <summary>
		/// Gets or sets the version of the application.
		/// </summary>
    public string ApplicationVersion { get; set; }

    /// <summary>
    /// Gets or sets the AI model used (e.g. "gpt-4", "gemini-pro").
    /// </summary>
    public string Model { get; set; }

    /// <summary>
    /// Gets or sets the AI provider used (e.g. "OpenAI", "Google").
    /// </summary>
    public string Provider { get; set; } 
  }
}
