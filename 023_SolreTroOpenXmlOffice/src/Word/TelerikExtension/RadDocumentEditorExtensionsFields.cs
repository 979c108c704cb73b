using SolreTro.OpenXml.Properties;
using Telerik.Windows.Documents.Model;

namespace SolreTro.OpenXml.Office.Word.TelerikExtension {
	/// <summary>
	/// The rad document editor extensions fields.
	/// </summary>
	public static class RadDocumentEditorExtensionsFields {
		#region Methods

		/// <summary>
		/// Inserts the given field as field character run sequence.
		/// </summary>
		/// <param name="radDocumentEditor"></param>
		/// <param name="field"></param>
		/// <returns></returns>
		public static bool InsertField(this IDocumentEditor radDocumentEditor, Field field) {
			// Returns false without inserting when the editor is null; otherwise the editor's own
			// result is returned.
			var result = false;
			if (radDocumentEditor is not null) {
				// Fields are inserted in display-name mode, so the field name shows instead of its
				// evaluated result until the display mode changes.
				result = radDocumentEditor.InsertField(field, FieldDisplayMode.DisplayName);
			}

			return result;
		}

		/// <summary>
		/// Inserts the page field as field character run sequence.
		/// </summary>
		/// <param name="radDocumentEditor"></param>
		/// <returns></returns>
		public static bool InsertPageField(this IDocumentEditor radDocumentEditor) {
			var result = false;
			if (radDocumentEditor is not null) {
				result = radDocumentEditor.InsertField(new PageField(), FieldDisplayMode.DisplayName);
			}

			return result;
		}

		/// <summary>
		/// Inserts the pages field as field character run sequence.
		/// </summary>
		/// <param name="radDocumentEditor"></param>
		/// <returns></returns>
		public static bool InsertPagesField(this IDocumentEditor radDocumentEditor) {
			var result = false;
			if (radDocumentEditor is not null) {
				result = radDocumentEditor.InsertField(new NumPagesField(), FieldDisplayMode.DisplayName);
			}

			return result;
		}

		/// <summary>
		/// Inserts the page <see cref="Resources.OfText"/> pages field as field character run sequence.
		/// </summary>
		/// <param name="radDocumentEditor"></param>
		/// <returns></returns>
		public static bool InsertPageofPagesField(this IDocumentEditor radDocumentEditor) {
			// The result reflects only the final pages-field insertion; the outcome of the page
			// field and the separator text is not checked.
			var result = false;
			if (radDocumentEditor is not null) {
				InsertPageField(radDocumentEditor);
				// Spaces on both sides keep the word apart from the two fields, giving for example
				// "PAGE of NUMPAGES".
				radDocumentEditor.Insert(" " + Resources.OfText + " ");
				result = InsertPagesField(radDocumentEditor);
			}

			return result;
		}

		/// <summary>
		/// Inserts the current date field as field character run sequence.
		/// </summary>
		/// <param name="radDocumentEditor"></param>
		/// <returns></returns>
		public static bool InsertDateField(this IDocumentEditor radDocumentEditor) {
			var result = false;
			if (radDocumentEditor is not null) {
				result = radDocumentEditor.InsertField(new DateField(), FieldDisplayMode.DisplayName);
			}

			return result;
		}

		/// <summary>
		/// Updates all fields.
		/// </summary>
		public static void UpdateAllFields(this RadDocument radDocument) {
			if (radDocument is not null) {
				// A fresh editor over the document is used, so this works without a user interface
				// editor attached.
				var editor = new RadDocumentEditor(radDocument);
				editor.UpdateAllFields();
			}
		}

		#endregion Methods
	}
}
