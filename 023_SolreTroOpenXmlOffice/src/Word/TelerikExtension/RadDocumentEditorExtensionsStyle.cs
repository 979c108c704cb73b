/*
 * Adds custom paragraph styles named Title1 through Title9 to a document's style repository, and
 * separately adds a single supplied style when no style with its name exists. Both methods do
 * nothing on null input.
 */
using System.Linq;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.Styles;

namespace SolreTro.OpenXml.Office.Word.TelerikExtension {
	public static class RadDocumentEditorExtensionsStyle {
		/// <summary>
		/// Appends styles used by the RSS.
		/// </summary>
		/// <param name="radDocumentEditor"></param>
		public static void AppendStyles(this IDocumentEditor radDocumentEditor) {
			if (radDocumentEditor is null) { return; }

			var radDocument = radDocumentEditor.Document;
			if (radDocument is null) { return; }

			// Only Title1 is checked, by name or display name. If it is present, none of the nine
			// styles is added, even if Title2 to Title9 are missing.
			if (radDocument.StyleRepository.Any(o => o.Name == "Title1") || radDocument.StyleRepository.Any(o => o.DisplayName == "Title1")) { return; }

			radDocument.StyleRepository.Add(CreateTitleStyle("Title1", "Title 1", StyleType.Paragraph));
			radDocument.StyleRepository.Add(CreateTitleStyle("Title2", "Title 2", StyleType.Paragraph));
			radDocument.StyleRepository.Add(CreateTitleStyle("Title3", "Title 3", StyleType.Paragraph));
			radDocument.StyleRepository.Add(CreateTitleStyle("Title4", "Title 4", StyleType.Paragraph));
			radDocument.StyleRepository.Add(CreateTitleStyle("Title5", "Title 5", StyleType.Paragraph));
			radDocument.StyleRepository.Add(CreateTitleStyle("Title6", "Title 6", StyleType.Paragraph));
			radDocument.StyleRepository.Add(CreateTitleStyle("Title7", "Title 7", StyleType.Paragraph));
			radDocument.StyleRepository.Add(CreateTitleStyle("Title8", "Title 8", StyleType.Paragraph));
			radDocument.StyleRepository.Add(CreateTitleStyle("Title9", "Title 9", StyleType.Paragraph));
		}

		/// <summary>
		/// Each style is custom and not primary, with zero spacing after, line spacing 1 and
		/// default span properties. The styleType argument is passed straight through.
		/// </summary>
		private static StyleDefinition CreateTitleStyle(string name, string displayName, StyleType styleType) {
			var styleDefinition = new StyleDefinition(styleType) {
				Name = name,
				DisplayName = displayName,
				IsCustom = true,
				IsPrimary = false,
				ParagraphProperties = new ParagraphProperties { SpacingAfter = 0, LineSpacing = 1 },
				SpanProperties = new SpanProperties()
			};

			return styleDefinition;
		}

		public static void EnsureStyleInDocument(this RadDocument radDocument, StyleDefinition styleDefinition) {
			if (radDocument is null || styleDefinition is null) { return; }

			// Matching is by Name only. If a style with that name already exists, it is kept and
			// the supplied definition is not added.
			var existing = radDocument.StyleRepository.Any(s => s.Name == styleDefinition.Name);

			if (existing) { return; }

			radDocument.StyleRepository.Add(styleDefinition);
		}
	}
}
