using SolreTro.OpenXml;
using SolreTro.Windows.Word.Citation;
using SolreTro.Windows.Word.Dto;
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.Styles;

namespace SolreTro.Windows.Word.FormatProviders
{
	/// <summary>
	/// Restyles every citation whose source has a given citation type, by selecting each field and
	/// applying a style name.
	/// </summary>
	public static class RadDocumentEditorCitationStyleExtensions
	{
		/// <summary>
		/// Changes the style of all citations in the document based on their types
		/// </summary>
		/// <param name="radDocumentEditor">The document editor instance</param>
		/// <param name="citationType">The type of citations to change (Attachment or Link)</param>
		/// <param name="newStyleDefinition">The new style definition to apply</param>
		/// <param name="bibliographicSources">The list of bibliographic sources to check against</param>
		public static void ChangeAllCitationStylesByType(
			this IDocumentEditor radDocumentEditor, 
			CitationType citationType,
			StyleDefinition newStyleDefinition,
			List<IBibliographicSource> bibliographicSources)
		{
			// Without sources no citation type can be determined, so nothing is changed.
			if (radDocumentEditor is null || newStyleDefinition is null || bibliographicSources is null)
			{
				return;
			}

			// ✅ DISABLE READONLY PROTECTION temporarily for style modifications
			var originalRespectReadOnlyRanges = radDocumentEditor is RadDocumentEditor radEditor ? radEditor.RespectReadOnlyRanges : true;
			// Protection is lifted so ChangeStyleName can act on citations in read-only ranges.
			if (radDocumentEditor is RadDocumentEditor radEditorForProtection)
			{
				radEditorForProtection.RespectReadOnlyRanges = false;
			}

			try
			{
				// Ensure our style is added to the document
				radDocumentEditor.Document.BeginUpdate();
				
				// Add the style if not already in the document
				if (!radDocumentEditor.Document.StyleRepository.Contains(newStyleDefinition))
				{
					// The style must be in the repository before ChangeStyleName refers to it by
					// name.
					radDocumentEditor.Document.StyleRepository.Add(newStyleDefinition);
				}

				// Get all citation fields
				var citationFields = radDocumentEditor.Document
					.EnumerateChildrenOfType<FieldRangeStart>()
					.Where(f => f.Field is CitationField)
					.ToList();

				int changedCount = 0;

				// Process each citation field
				foreach (var fieldStart in citationFields)
				{
					var field = fieldStart.Field;
					if (field is CitationField citationField)
					{
						// Find the source to determine citation type
						var source = bibliographicSources.FirstOrDefault(bs => bs.TagName == citationField.SourceName);
						// Citations whose source is not found are left unchanged.
						if (source != null && source.GetCitationFileType() == citationType)
						{
							// Select the field range
							radDocumentEditor.Document.Selection.SelectAnnotationRange(fieldStart);
							
							// Apply the new style
							radDocumentEditor.ChangeStyleName(newStyleDefinition.Name);
							// Clearing after each change keeps the next field from being added to
							// the previous selection.
							radDocumentEditor.Document.Selection.Clear();
							
							changedCount++;
						}
					}
				}
			}
			finally
			{
				// ✅ RESTORE READONLY PROTECTION in finally block
				radDocumentEditor.Document.EndUpdate();
				// EndUpdate runs before protection is restored, and even if restyling throws.
				if (radDocumentEditor is RadDocumentEditor radEditorToRestore)
				{
					radEditorToRestore.RespectReadOnlyRanges = originalRespectReadOnlyRanges;
				}
			}
		}
	}
}
