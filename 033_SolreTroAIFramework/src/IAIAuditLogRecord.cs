using System;

namespace SolreTro.AI.Framework
{
	/// <summary>
	/// Audit log record
	/// </summary>
	public interface IAIAuditLogRecord
	{
		/// <summary>
		/// Gets or sets the critical ID attribute.
		/// </summary>
		string Id { get; set; }

		/// <summary>
		/// Data string containing the AI request.
		/// </summary>
		string AIRequest { get; set; }

		/// <summary>
		/// Data string containing the AI response.
		/// </summary>
		string AIResponse { get; set; }

		/// <summary>
		/// Gets or sets the date time.
		/// </summary>
		DateTimeOffset DateTimeOffset { get; set; }

		/// <summary>
		/// Gets or sets the name of the application.
		/// </summary>
    string ApplicationName { get; set; }

		/// <summary>
		/// Gets or sets the version of the application.
		/// </summary>
    string ApplicationVersion { get; set; }

    /// <summary>
    /// Gets or sets the AI model used (e.g. "gpt-4", "gemini-pro").
    /// </summary>
    string Model { get; set; }

    /// <summary>
    /// Gets or sets the AI provider used (e.g. "OpenAI", "Google").
    /// </summary>
    string Provider { get; set; } 
	}
}
