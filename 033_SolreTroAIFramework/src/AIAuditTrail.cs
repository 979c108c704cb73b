using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace SolreTro.AI.Framework
{
  /// <summary>
  /// Audit log trail
  /// </summary>
  public class AIAuditTrail : IAIAuditTrail
	{
		/// <summary>
		/// Kept in memory only, in insertion order, with no size limit.
		/// </summary>
		private readonly ICollection<IAIAuditLogRecord> auditLogRecords;

		/// <summary>
		/// Public constructor
		/// </summary>
		public AIAuditTrail()
		{
			// Observable so UI bindings get notified of changes. It is not thread-safe, so
			// concurrent adds need outside locking.
			this.auditLogRecords = new ObservableCollection<IAIAuditLogRecord>();
		}

		/// <summary>
		/// Gets collection of <see cref="IAIAuditLogRecord"/>.
		/// </summary>
		public ICollection<IAIAuditLogRecord> AuditLogRecords => this.auditLogRecords;

		/// <summary>
		/// Add an audit log record.
		/// </summary>
		/// <param name="record">The record to add.</param>
		/// <returns>A completed task.</returns>
		public Task AddAuditLogRecordAsync(IAIAuditLogRecord record)
		{
			// Null records and duplicates are accepted as given.
			this.auditLogRecords.Add(record);
			return Task.CompletedTask;
		}

		/// <summary>
		/// Clear audit log records.
		/// </summary>
		/// <returns>A completed task.</returns>
		public Task ClearAuditLogRecordsAsync()
		{
			this.auditLogRecords.Clear();
			return Task.CompletedTask;
		}
	}
}
