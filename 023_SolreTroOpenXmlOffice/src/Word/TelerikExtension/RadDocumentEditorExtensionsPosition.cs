using Telerik.Windows.Documents;
using Telerik.Windows.Documents.Model;

namespace SolreTro.OpenXml.Office.Word.TelerikExtension {
	/// <summary>
	/// The rad document editor extensions position.
	/// </summary>
	public static class RadDocumentEditorExtensionsPosition {
		#region Methods

		/// <summary>
		/// Gets the current document location (both, caret position and view position).
		/// </summary>
		/// <param name="radDocumentEditor"></param>
		public static DocumentLocation GetDocumentLocation(this IDocumentEditor radDocumentEditor) {
			return radDocumentEditor is null
					   ? new DocumentLocation()
					   : GetDocumentLocation(radDocumentEditor.Document);
		}

		/// <summary>
		/// Gets the current document location (both, caret position and view position).
		/// </summary>
		/// <param name="radDocument"></param>
		/// <returns></returns>
		public static DocumentLocation GetDocumentLocation(this RadDocument radDocument) {
			if (radDocument is null) { return new DocumentLocation(); }

			var result = new DocumentLocation();
			// Line and column are one-based; the caret on the first line and first position
			// reports 1 and 1.
			var lineNumber = 1;
			var currentPosition = new DocumentPosition(radDocument);
			currentPosition.MoveToDocumentStart();
			// Calculate value iteratively. GetPosition might cause problems with rotated characters (like page border for example).
			while (currentPosition.Location.Y != radDocument.CaretPosition.Location.Y && currentPosition.MoveDown()) {
				lineNumber++;
			}

			result.LineNumber = lineNumber;

			var columnNumber = 1;
			currentPosition = new DocumentPosition(radDocument.CaretPosition);
			// The column count starts at the line start of a new position, which begins where
			// the caret currently is.
			currentPosition.MoveToCurrentLineStart();
			// Calculate value iteratively. GetPosition might cause problems with rotated characters (like page border for example).
			while (currentPosition.Location.X != radDocument.CaretPosition.Location.X && currentPosition.MoveToNext()) {
				columnNumber++;
			}

			result.ColumnNumber = columnNumber;

			// The page comes from the section box holding the caret, not from the counted line.
			result.PageNumber = radDocument.CaretPosition.GetCurrentSectionBox().PageNumber;
			return result;
		}

		#endregion Methods
	}
}
