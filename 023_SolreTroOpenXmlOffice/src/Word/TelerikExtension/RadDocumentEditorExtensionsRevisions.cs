using System.Linq;
using Telerik.Windows.Documents.Model;

namespace SolreTro.OpenXml.Office.Word.TelerikExtension {
	/// <summary>
	/// The rad document editor extensions revisions.
	/// </summary>
	public static class RadDocumentEditorExtensionsRevisions {
		#region Methods

		/// <summary>
		/// Determines whether document has tracked changes.
		/// </summary>
		/// <param name="radDocument"></param>
		/// <returns>
		///   <c>true</c> if this instance has tracked changes; otherwise, <c>false</c>.
		/// </returns>
		public static bool HasTrackedChanges(this RadDocument radDocument) {
			// A null document counts as having no tracked changes; Any stops at the first revision
			// found.
			return radDocument is not null && radDocument.GetAllRevisions().Any();
		}

		#endregion Methods
	}
}
