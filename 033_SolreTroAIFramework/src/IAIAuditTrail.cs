using System.Collections.Generic;
using System.Threading.Tasks;

namespace SolreTro.AI.Framework
{
	/// <summary>
	/// Defines audit log capabilities for host application audit trail.
	/// </summary>
	public interface IAIAuditTrail
	{
		/// <summary>
		/// Gets collection of <see cref="IAIAuditLogRecord"/>.
		/// </summary>
		ICollection<IAIAuditLogRecord> AuditLogRecords { get; }

		/// <summary>
		/// Add an audit log record.
		/// </summary>
		/// <param name="record">The record to add.</param>
		/// <returns>A completed task.</returns>
		Task AddAuditLogRecordAsync(IAIAuditLogRecord record);

		/// <summary>
		/// Clear audit log records.
		/// </summary>
		/// <returns>A completed task.</returns>
		Task ClearAuditLogRecordsAsync();
	}
}
