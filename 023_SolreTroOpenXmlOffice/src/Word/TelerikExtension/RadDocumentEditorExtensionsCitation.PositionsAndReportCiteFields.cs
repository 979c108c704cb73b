/*
 * Renames, replaces, deletes and counts report citation fields in a Telerik document editor. A
 * report citation field is either a CitationField, matched by SourceName, or a HyperlinkField,
 * matched by the text of its display span. ReplaceReportCiteField first collects the matching
 * citation fields. It then deletes each one by selecting its annotation range and, when a new name
 * is given, inserts a replacement. Afterwards it clears format-only ranges left empty and
 * normalizes separators in every paragraph it touched. The Try helpers wrap position and caret
 * moves so that failures return false or null instead of throwing InvalidOperationException.
 */
using Telerik.Windows.Documents;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.Styles;

namespace SolreTro.OpenXml.Office.Word.TelerikExtension;

// Citation-field and document-editor helper methods
public static partial class RadDocumentEditorExtensionsCitation
{
	/// <summary>
	/// Returns false instead of throwing when the position or element is null, when the element has
	/// no root document (it is detached), or when the move raises InvalidOperationException.
	/// </summary>
	private static bool TryMoveToDocumentElementEnd(this DocumentPosition position, DocumentElement element)
	{
		if (position is null || element is null) return false;
		if (element.GetRootDocument() is null) return false;

		try
		{
			position.MoveToDocumentElementEnd(element);
			return true;
		}
		catch (InvalidOperationException)
		{
			return false;
		}
	}

	/// <summary>
	/// Uses the same guards as TryMoveToDocumentElementEnd but moves to the element's start, and is
	/// called directly rather than as an extension method.
	/// </summary>
	private static bool TryMoveToDocumentElementStart(DocumentPosition position, DocumentElement element)
	{
		if (position is null || element is null || element.GetRootDocument() is null) return false;

		try
		{
			position.MoveToDocumentElementStart(element);
			return true;
		}
		catch (InvalidOperationException)
		{
			return false;
		}
	}

	private static bool TryMoveCaretToDocumentElementEnd(this IDocumentEditor radDocumentEditor, DocumentElement element)
	{
		// The element must belong to this editor's own document, checked with
		// IsDocumentElementInDocument, before the caret moves; otherwise the result is false.
		if (radDocumentEditor?.Document?.CaretPosition is null || !IsDocumentElementInDocument(element, radDocumentEditor.Document)) return false;

		try
		{
			radDocumentEditor.Document.CaretPosition.MoveToDocumentElementEnd(element);
			return true;
		}
		catch (InvalidOperationException)
		{
			return false;
		}
	}

	private static bool TryMoveCaretToPosition(this IDocumentEditor radDocumentEditor, DocumentPosition position)
	{
		// False when there is no editor, document, caret or target, or when the move throws.
		if (radDocumentEditor?.Document?.CaretPosition is null || position is null) return false;

		try
		{
			radDocumentEditor.Document.CaretPosition.MoveToPosition(position);
			return true;
		}
		catch (InvalidOperationException)
		{
			return false;
		}
	}

	private static bool TryMoveToPosition(DocumentPosition position, DocumentPosition target)
	{
		if (position is null || target is null) return false;

		try
		{
			position.MoveToPosition(target);
			return true;
		}
		catch (InvalidOperationException)
		{
			return false;
		}
	}

	private static bool TryMoveToNext(DocumentPosition position)
	{
		if (position is null) return false;

		try
		{
			// Passes on MoveToNext's own result, so false can mean either that the position could
			// not advance or that the call threw.
			return position.MoveToNext();
		}
		catch (InvalidOperationException)
		{
			return false;
		}
	}

	private static bool TryMoveToPrevious(DocumentPosition position)
	{
		if (position is null) return false;

		try
		{
			// Passes on MoveToPrevious's result in the same way as TryMoveToNext.
			return position.MoveToPrevious();
		}
		catch (InvalidOperationException)
		{
			return false;
		}
	}

	private static bool IsCaretInsideAnyField(IDocumentEditor radDocumentEditor)
	{
		if (radDocumentEditor is null) return false;

		try
		{
			// An InvalidOperationException from IsInAnyField is treated as the caret not being in
			// a field.
			return IsInAnyField(radDocumentEditor);
		}
		catch (InvalidOperationException)
		{
			return false;
		}
	}

	private static DocumentPosition TryCreateDocumentPosition(this DocumentPosition source)
	{
		if (source is null) return null;
		// Builds a new DocumentPosition from the source; returns null when the source is null or
		// construction throws.
		try { return new DocumentPosition(source); }
		catch (InvalidOperationException) { return null; }
	}

	/// <summary>
	/// Scans forward through the field end's siblings for a padding non-breaking-space span. It
	/// returns null on reaching a format-only range start, the next report citation field, or any
	/// span with text that is neither a typing space nor whitespace without a non-breaking space.
	/// Only empty spans, such whitespace spans and other elements may therefore lie between the
	/// field end and the padding span.
	/// </summary>
	private static Span FindPaddingNbspSpanAfterFieldEnd(AnnotationRangeEnd fieldEnd)
	{
		if (fieldEnd is null) return null;

		DocumentElement next = fieldEnd.NextSibling;
		while (next is not null && next.Parent == fieldEnd.Parent)
		{
			if (next is Annotations.FormatOnlyRangeStart)
				break;

			if (next is FieldRangeStart nextField && IsReportCitationField(nextField))
				break;

			if (next is Span nbspSpan && IsPaddingNbspSpan(nbspSpan))
				return nbspSpan;

			if (next is Span failurePlaceholder && !string.IsNullOrEmpty(failurePlaceholder.Text) &&
				!IsTypingSpaceSpan(failurePlaceholder) && !IsWhitespaceOnlySpanWithoutNbsp(failurePlaceholder))
				break;

			next = next.NextSibling;
		}

		return null;
	}

	public static bool RemoveCitationField(this IDocumentEditor radDocumentEditor, string originalName, CitationType citationFileType, StyleDefinition linkStyleDefinition, StyleDefinition attachmentStyleDefinition)
	{
		// Deletion reuses the replace path with an empty new name, so matching fields are removed
		// and nothing is inserted in their place.
		return radDocumentEditor.ReplaceReportCiteField(originalName, string.Empty, citationFileType, linkStyleDefinition, attachmentStyleDefinition);
	}

	/// <summary>
	/// Renames TAG in-place (preserving the field) so citation content/number display is unchanged.
	/// </summary>
	public static bool RenameReportCitationSourceName(this IDocumentEditor radDocumentEditor, string originalName, string newName)
	{
		if (radDocumentEditor is null) return false;
		// Null editor and blank names return false without any change.
		if (string.IsNullOrWhiteSpace(originalName) || string.IsNullOrWhiteSpace(newName)) return false;
		// The check is case-insensitive, so a rename that only changes letter case is rejected.
		if (string.Equals(originalName, newName, StringComparison.OrdinalIgnoreCase)) return false;

		List<FieldRangeStart> fields = radDocumentEditor.GetFields().Where(field => IsReportCitationField(field)).ToList();
		bool changed = false;
		foreach (FieldRangeStart f in fields)
		{
			string fieldTag = GetTagNameForReportCitationField(f);
			if (string.IsNullOrWhiteSpace(fieldTag))
				continue;

			if (!string.Equals(fieldTag, originalName, StringComparison.OrdinalIgnoreCase))
				continue;

			// A citation field keeps its field and only SourceName changes; a hyperlink field has
			// its display span text overwritten instead.
			if (f.Field is CitationField citationField)
			{
				citationField.SourceName = newName;
				changed = true;
			}
			else if (f.Field is HyperlinkField)
			{
				Span hyperlinkSpan = GetHyperLinkFieldSpan(f);
				// A hyperlink whose span cannot be found is skipped and does not count as a
				// change.
				if (hyperlinkSpan != null)
				{
					hyperlinkSpan.Text = newName;
					changed = true;
				}
			}
		}

		// True when at least one field was renamed.
		return changed;
	}

	public static bool ReplaceReportCiteField(this IDocumentEditor radDocumentEditor, string originalName, string newName, CitationType citationFileType, StyleDefinition linkStyleDefinition, StyleDefinition attachmentStyleDefinition)
	{
		// Citation fields are only collected during the scan and are deleted in the second loop,
		// while hyperlink fields are edited or deleted during the scan itself.
		List<FieldRangeStart> fieldRangesToReplace = new();
		HashSet<Paragraph> touchedParagraphs = new();
		if (radDocumentEditor is not null)
		{
			List<FieldRangeStart> fields = radDocumentEditor.GetFields().Where(o => IsReportCitationField(o)).ToList();
			foreach (FieldRangeStart f in fields)
			{
				if (f.Field is CitationField citationField)
				{
					// Matching is exact and case-sensitive here, unlike the rename method.
					if (citationField.SourceName == originalName)
					{
						fieldRangesToReplace.Add(f);
						if (f.Parent is Paragraph paragraph)
							touchedParagraphs.Add(paragraph);
					}
				}
				else if (f.Field is HyperlinkField)
				{
					Span? hyperlinkFieldSpan = GetHyperLinkFieldSpan(f);
					if (hyperlinkFieldSpan != null && hyperlinkFieldSpan.Text == originalName)
					{
						if (f.Parent is Paragraph paragraph)
							touchedParagraphs.Add(paragraph);

						// An empty new name removes the whole hyperlink field by selecting its
						// annotation range and deleting it.
						if (newName == string.Empty)
						{
							radDocumentEditor.Document.Selection.SelectAnnotationRange(f);
							radDocumentEditor.Delete(false);
						}
						else
						{
							hyperlinkFieldSpan.Text = newName;
						}
					}
				}
			}
		}

		for (int i = 0; i < fieldRangesToReplace.Count; i++)
		{
			radDocumentEditor!.Document.Selection.SelectAnnotationRange(fieldRangesToReplace[i]);
			if (radDocumentEditor!.Document.Selection.IsEmpty)
			{
				System.Console.WriteLine("Selection is empty!");
			}

			// When the field directly follows a format-only range start that is not deletable,
			// ToggleFormatting(true) is called on that start before the delete.
			DocumentElement? preceding = fieldRangesToReplace[i].PreviousSibling;
			if (preceding is Annotations.FormatOnlyRangeStart fmtForReplace)
			{
				if (!fmtForReplace.IsRangeDeletable)
				{
					fmtForReplace.ToggleFormatting(true);
				}
			}
			// The paragraph may already be in the set from the scan; adding it again leaves the
			// set unchanged.
			if (((DocumentElement)fieldRangesToReplace[i]).Parent is Paragraph pDelete)
				touchedParagraphs.Add(pDelete);

			// A failed delete is only logged; the loop moves on to the next field and inserts no
			// replacement for this one.
			if (radDocumentEditor.Delete(false) == false)
			{
				System.Console.WriteLine("Failed to delete field: " + originalName);
			}
			else if (string.IsNullOrEmpty(newName) == false)
			{
				// Selection and formatting are cleared before InsertCitationField adds the
				// replacement with the given styles; a failed insert is only logged.
				radDocumentEditor.Document.Selection.Clear();
				radDocumentEditor.ClearFormatting();
				CitationField field = new();
				field.SourceName = newName;

				InsertCitationResult insertResult = radDocumentEditor.InsertCitationField(newName, citationFileType, linkStyleDefinition, attachmentStyleDefinition);
				if (insertResult.Inserted == false)
				{
					System.Console.WriteLine("Failed to insert replacement citation field: " + newName);
				}
			}
		}

		// Cleanup runs only when citation fields were collected; hyperlink-only edits or deletions
		// do not trigger it.
		if (fieldRangesToReplace.Count > 0)
			radDocumentEditor!.CleanupEmptyFormatOnlyRanges();

		// Separators are normalized in every touched paragraph, including those where a hyperlink
		// was only renamed.
		radDocumentEditor.NormalizeInvestigationSeparators(touchedParagraphs, true, null);

		return false;
	}

	public static void CleanupEmptyFormatOnlyRanges(this IDocumentEditor radDocumentEditor)
	{
		if (radDocumentEditor?.Document is null)
			return;

		// The starts are copied into a list before any range is deleted.
		List<Annotations.FormatOnlyRangeStart> fmtStarts = radDocumentEditor.Document.EnumerateChildrenOfType<Annotations.FormatOnlyRangeStart>().ToList();

		List<(Annotations.FormatOnlyRangeStart start, Annotations.FormatOnlyRangeEnd end)> rangesToClear = new();

		foreach (Annotations.FormatOnlyRangeStart fmtStart in fmtStarts)
		{
			// Starts whose End is not a format-only range end are skipped.
			if (fmtStart.End is not Annotations.FormatOnlyRangeEnd fmtEnd)
				continue;

			bool hasCitationField = false;
			// A range counts as empty when no citation field or text appears among siblings
			// between its start and end; a range whose end is not a sibling is never cleared.
			for (DocumentElement? m = fmtStart.NextSibling; m is not null && m != fmtEnd; m = m.NextSibling)
			{
				if ((m is FieldRangeStart mField && IsReportCitationField(mField)) || (m is Span mSpan && !string.IsNullOrEmpty(mSpan.Text)))
				{
					hasCitationField = true;
					break;
				}
			}
			// For example, start, empty span, end is cleared, while start, span "x", end is kept.
			if (!hasCitationField && fmtEnd.Parent == fmtStart.Parent)
				rangesToClear.Add((fmtStart, fmtEnd));
		}

		// All deletions share one BeginUpdate/EndUpdate pair, and finally makes sure EndUpdate
		// runs even if a delete throws.
		if (rangesToClear.Count > 0)
		{
			radDocumentEditor.Document.BeginUpdate();
			try
			{
				foreach ((Annotations.FormatOnlyRangeStart start, Annotations.FormatOnlyRangeEnd end) in rangesToClear)
				{
					// The selection runs from the start of the start marker to the end of the end
					// marker, so both markers are deleted with whatever empty content lies between
					// them.
					DocumentPosition startPos = new(radDocumentEditor.Document);
					startPos.MoveToDocumentElementStart(start);
					DocumentPosition endPos = new(radDocumentEditor.Document);
					endPos.MoveToDocumentElementEnd(end);

					radDocumentEditor.Document.Selection.SetSelectionStart(startPos);
					radDocumentEditor.Document.Selection.AddSelectionEnd(endPos);
					radDocumentEditor.Delete(false);
				}
			}
			finally
			{
				radDocumentEditor.Document.EndUpdate();
			}
		}
	}

	public static int ReportCiteFieldCount(this IDocumentEditor radDocumentEditor)
	{
		if (radDocumentEditor is null)
			return 0;

		int fieldCount = 0;
		// Only report citation fields whose Field is a CitationField or HyperlinkField add to the
		// count.
		List<FieldRangeStart> fields = radDocumentEditor.GetFields().Where(o => IsReportCitationField(o)).ToList();
		foreach (FieldRangeStart f in fields)
		{
			if (f.Field is CitationField || f.Field is HyperlinkField)
				fieldCount += 1;
		}

		return fieldCount;
	}

	public static int ReportCiteFieldCount(this IDocumentEditor radDocumentEditor, string tagName)
	{
		// Seeds a single zero entry so the shared pass counts only this tag; the result is 0 when
		// nothing matches. For example, two citation fields named "A" plus a hyperlink reading "A"
		// give 3.
		Dictionary<string, int> fieldCounts = new()
		{{tagName, 0}};
		radDocumentEditor.ReportCiteFieldCount(fieldCounts);
		return fieldCounts.FirstOrDefault(o => o.Key == tagName).Value;
	}

	/// <summary>
	/// Only increments keys already in the dictionary; names not present are ignored. Matching is
	/// exact and case-sensitive, and a null editor leaves the counts unchanged.
	/// </summary>
	public static void ReportCiteFieldCount(this IDocumentEditor radDocumentEditor, Dictionary<string, int> fieldCounts)
	{
		if (radDocumentEditor is not null)
		{
			List<FieldRangeStart> fields = radDocumentEditor.GetFields().Where(o => IsReportCitationField(o)).ToList();
			foreach (FieldRangeStart f in fields)
			{
				Field field = f.Field;
				if (field is CitationField citationField)
				{
					KeyValuePair<string, int> currentField = fieldCounts.FirstOrDefault(o => o.Key == citationField.SourceName);
					if (currentField.Key is not null && currentField.Key == citationField.SourceName)
					{
						// The entry is removed and re-added with Value + 1, so {"A", 2} becomes
						// {"A", 3}.
						fieldCounts.Remove(currentField.Key);
						fieldCounts.Add(currentField.Key, currentField.Value + 1);
					}
				}
				else if (f.Field is HyperlinkField)
				{
					// Hyperlinks are counted by the text from GetHyperLinkFieldText; empty text is
					// skipped.
					string? sourceName = GetHyperLinkFieldText(f);
					if (!string.IsNullOrEmpty(sourceName))
					{
						KeyValuePair<string, int> currentField = fieldCounts.FirstOrDefault(o => o.Key == sourceName);
						if (currentField.Key is not null && currentField.Key == sourceName)
						{
							fieldCounts.Remove(currentField.Key);
							fieldCounts.Add(currentField.Key, currentField.Value + 1);
						}
					}
				}
			}
		}
	}
}
