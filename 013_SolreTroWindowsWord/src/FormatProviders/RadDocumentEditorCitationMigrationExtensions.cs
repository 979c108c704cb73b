using SolreTro.OpenXml;
using SolreTro.OpenXml.Office.Word.TelerikExtension;
using SolreTro.Windows.Word.Dto;
using System;
using System.Collections.Generic;
using System.Linq;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.Styles;

namespace SolreTro.Windows.Word.FormatProviders
{
	/// <summary>
	/// Restyles citation fields in place: each citation span is swapped for a fresh span that
	/// carries only a named style, so inline color and underline overrides stop masking the style.
	/// </summary>
	public static class RadDocumentEditorCitationMigrationExtensions
	{
		/// <summary>
		/// Migrates all citation fields to use styled runs based on their citation type (attachment vs link)
		/// </summary>
		/// <param name="radDocumentEditor">The document editor instance</param>
		/// <param name="linkStyleDefinition">The style definition for link citations</param>
		/// <param name="attachmentStyleDefinition">The style definition for attachment citations</param>
		/// <param name="bibliographicSources">List of bibliographic sources to determine citation types</param>
		/// <param name="progressCallback">Optional callback for progress reporting (current, total, statusText)</param>
		/// <returns>The number of citations migrated</returns>
		public static int MigrateCitationsToStyleBased(this IDocumentEditor radDocumentEditor, 
			StyleDefinition linkStyleDefinition, 
			StyleDefinition attachmentStyleDefinition,
			List<IBibliographicSource> bibliographicSources,
			Action<int, int, string> progressCallback = null)
		{
			// A null editor or a document without citations returns 0 without touching styles or
			// starting an update.
			if (radDocumentEditor is null)
			{
				return 0;
			}

			int migratedCount = 0;

			// Get all citation fields in the document
			var citationFields = radDocumentEditor.GetFields()
				.Where(f => f.IsReportCitationField() && !f.IsTableOfContentsLinkField())
				.ToList();

			// Returning here means the styles are added to the document only when at least one
			// citation exists.
			if (citationFields.Count == 0)
			{
				return 0;
			}

			// Ensure the styles are in the document
			if (linkStyleDefinition is not null)
			{
				// The styles must be registered before any span references them by name, or the
				// StyleName set below would point at a style the document lacks.
				radDocumentEditor.Document.EnsureStyleInDocument(linkStyleDefinition);
			}
			if (attachmentStyleDefinition is not null)
			{
				radDocumentEditor.Document.EnsureStyleInDocument(attachmentStyleDefinition);
			}

			// The whole restyle happens inside one update; the finally block guarantees EndUpdate
			// even if a replacement throws, so the document is never left suspended.
			radDocumentEditor.Document.BeginUpdate();

			try
			{
				int current = 0;
				int total = citationFields.Count;

				foreach (var field in citationFields)
				{
					current++;

					// Get citation field info for status
					var citationField = field.Field as CitationField;
					// Fields that are not CitationField still get processed; they just show
					// "<unknown>" in the status text.
					string sourceName = citationField?.SourceName ?? "<unknown>";
					
					// Report progress
					if (progressCallback is not null)
					{
						// Progress is 1-based: with 5 citations the callback sees current 1
						// through 5, total 5.
						progressCallback(current, total, $"Migrating citation {current}/{total}: {sourceName}");
					}

					// Find the span that covers the citation field
					var citationSpan = RadDocumentEditorExtensionsCitation.GetCitationSpan(field);
					
					// Citations whose span cannot be found are skipped and not counted.
					if (citationSpan is not null)
					{
						// Check if migration is needed by comparing the style name and the actual formatting values to the desired style
						bool needsMigration = 
							// If there's no style, it definitely needs migration
							string.IsNullOrEmpty(citationSpan.StyleName) ||
							// If it's not one of our target styles, it needs migration
							(citationSpan.StyleName != linkStyleDefinition?.Name && 
							 citationSpan.StyleName != attachmentStyleDefinition?.Name) ||
							// If it HAS inline formatting properties set (which means it's not using style inheritance properly), migrate it
							HasInlineFormattingProperties(citationSpan, linkStyleDefinition, attachmentStyleDefinition);

						if (needsMigration)
						{
							// Keep the current style if it already is one of our target styles
							var targetStyleName = citationSpan.StyleName;
							// A span already on the link or attachment style keeps it; only its
							// inline formatting is dropped.
							bool hasTargetStyle = !string.IsNullOrEmpty(targetStyleName) &&
								(targetStyleName == linkStyleDefinition?.Name || targetStyleName == attachmentStyleDefinition?.Name);

							// The link style is the fallback: unknown sources, sources without a
							// URL, and non-hyperlink fields without a citation all end up styled
							// as links.
							if (!hasTargetStyle)
							{
								// Determine the correct style based on citation type
								targetStyleName = linkStyleDefinition?.Name; // Default to link style

								if (citationField is not null)
								{
									// Find the bibliographic source to determine if it's an attachment or link
									var bibliographicSource = bibliographicSources?.FirstOrDefault(s => s.TagName == citationField.SourceName);
									// Sources are matched by TagName against SourceName; with
									// duplicates only the first match decides the style.
									if (bibliographicSource is not null && bibliographicSource.URL is not null)
									{
										// A file path citation is an attachment; otherwise it's a link
										targetStyleName = bibliographicSource.GetCitationFileType() == CitationType.AttachedFile 
											? attachmentStyleDefinition?.Name 
											: linkStyleDefinition?.Name;
									}
								}
								else if (field.Field is HyperlinkField)
								{
									// A hyperlink field that is not a citation is styled as an
									// attachment.
									targetStyleName = attachmentStyleDefinition?.Name;
								}
							}

							// Clear any existing inline formatting and apply clean style
							string originalText = citationSpan.Text;
							
							// Create a new clean span with only the style
							Span cleanSpan = new Span();
							// Only the text moves to the new span; every other property of the old
							// span is discarded.
							cleanSpan.Text = originalText;
							// If both style definitions are null, the clean span carries no style
							// name at all.
							if (!string.IsNullOrEmpty(targetStyleName))
							{
								cleanSpan.StyleName = targetStyleName;
							}

							// Replace the old span with the new clean span
							Paragraph parentParagraph = citationSpan.Parent as Paragraph;
							// Spans whose parent is not a Paragraph are left in place but still
							// count as migrated.
							if (parentParagraph is not null)
							{
								// Find the position of the original span
								Inline previousSibling = citationSpan.PreviousSibling as Inline;

								// Remove the old span
								parentParagraph.Inlines.Remove(citationSpan);

								// Insert the clean span at the appropriate position
								if (previousSibling is not null)
								{
									// The previous sibling is captured before removal so the clean
									// span lands in the same position.
									parentParagraph.Inlines.AddAfter(previousSibling, cleanSpan);
								}
								else
								{
									// Insert at the beginning if no previous sibling
									var firstInline = parentParagraph.Inlines.FirstOrDefault();
									if (firstInline is not null)
									{
										parentParagraph.Inlines.AddBefore(firstInline, cleanSpan);
									}
									else
									{
										parentParagraph.Inlines.Add(cleanSpan);
									}
								}

								// Properly clear any inline formatting overrides
								RemoveInlineCitationFormatting(cleanSpan, linkStyleDefinition, attachmentStyleDefinition);
							}

							// Counts spans that needed migration, not only those actually
							// replaced.
							migratedCount++;
						}
					}
				}
			}
			finally
			{
				// Paired with BeginUpdate above.
				radDocumentEditor.Document.EndUpdate();
			}

			return migratedCount;
		}

		/// <summary>
		/// Checks if a citation span has inline formatting properties that override the style
		/// </summary>
		private static bool HasInlineFormattingProperties(Span span, StyleDefinition linkStyleDefinition, StyleDefinition attachmentStyleDefinition)
		{
			// A span with any non-black opaque color, a visible underline or a non-transparent
			// underline color reports inline formatting.
			if (span is null)
			{
				return false;
			}

			// Check if it has our target style but also has inline formatting
			bool hasTargetStyle = !string.IsNullOrEmpty(span.StyleName) && 
				(span.StyleName == linkStyleDefinition?.Name || span.StyleName == attachmentStyleDefinition?.Name);

			// Check for inline color formatting
			bool hasInlineColor = false;
			// Under a target style, a color equal to either style's color is still counted as
			// inline because the style already supplies it.
			if (hasTargetStyle)
			{
				var linkColor = linkStyleDefinition?.SpanProperties?.ForeColor;
				var attachmentColor = attachmentStyleDefinition?.SpanProperties?.ForeColor;
				if ((linkColor.HasValue && ColorsEqual(span.ForeColor, linkColor.Value)) ||
					(attachmentColor.HasValue && ColorsEqual(span.ForeColor, attachmentColor.Value)))
				{
					// The span carries a color that one of the citation styles already provides
					hasInlineColor = true;
				}
				else if (span.ForeColor.A == 0xFF && (span.ForeColor.R != 0x00 || span.ForeColor.G != 0x00 || span.ForeColor.B != 0x00))
				{
					// Any other opaque color that is not black is inline formatting
					hasInlineColor = true;
				}
			}
			else
			{
				// If it doesn't have our target style, the default hyperlink blue (#0000FF) indicates old formatting
				hasInlineColor = span.ForeColor.A == 0xFF && span.ForeColor.R == 0x00 && span.ForeColor.G == 0x00 && span.ForeColor.B == 0xFF;
			}
			
			// Check for inline underline formatting
			bool hasInlineUnderline = span.UnderlineDecoration is not null && 
				span.UnderlineDecoration.GetType().Name != "NoneLineDecoration";
			
			// Check for inline underline color (Telerik UnderlineColor is a Color, not nullable)
			bool hasInlineUnderlineColor = !(span.UnderlineColor.A == 0 && span.UnderlineColor.R == 0 && span.UnderlineColor.G == 0 && span.UnderlineColor.B == 0); // Check if UnderlineColor is not default/empty

			// Any one of the three is enough to force migration.
			return hasInlineColor || hasInlineUnderline || hasInlineUnderlineColor;
		}
		
		/// <summary>
		/// Properly removes inline citation formatting that conflicts with the named style
		/// </summary>
		private static void RemoveInlineCitationFormatting(Span span, StyleDefinition linkStyleDefinition, StyleDefinition attachmentStyleDefinition)
		{
			// Mirrors the checks in HasInlineFormattingProperties so a migrated span no longer
			// reports inline formatting.
			if (span is null)
			{
				return;
			}

			// Check if this is already our target style
			bool isTargetStyle = !string.IsNullOrEmpty(span.StyleName) && 
				(span.StyleName == linkStyleDefinition?.Name || span.StyleName == attachmentStyleDefinition?.Name);
			
			// Under a target style, black and transparent colors are kept; every other opaque
			// color is cleared.
			if (isTargetStyle)
			{
				// This span is already styled correctly, just make sure there's no conflicting inline formatting
				var linkColor = linkStyleDefinition?.SpanProperties?.ForeColor;
				var attachmentColor = attachmentStyleDefinition?.SpanProperties?.ForeColor;
				if ((linkColor.HasValue && ColorsEqual(span.ForeColor, linkColor.Value)) ||
					(attachmentColor.HasValue && ColorsEqual(span.ForeColor, attachmentColor.Value)))
				{
					// Remove the inline color since the style provides the same color
					span.ClearValue(Span.ForeColorProperty);
				}
				else if (span.ForeColor.A == 0xFF && (span.ForeColor.R != 0x00 || span.ForeColor.G != 0x00 || span.ForeColor.B != 0x00))
				{
					// Remove any other opaque inline color that is not black
					span.ClearValue(Span.ForeColorProperty);
				}
			}
			else
			{
				// Check if it matches old citation colors that should be removed
				var oldLinkColor = linkStyleDefinition?.SpanProperties?.ForeColor;
				// Without a target style, only colors equal to one of the two style colors are
				// cleared; other colors survive.
				var oldAttachmentColor = attachmentStyleDefinition?.SpanProperties?.ForeColor;
				
				// Only remove colors that match our known citation colors
				if (oldLinkColor.HasValue && ColorsEqual(span.ForeColor, oldLinkColor.Value))
				{
					span.ClearValue(Span.ForeColorProperty);
				}
				if (oldAttachmentColor.HasValue && ColorsEqual(span.ForeColor, oldAttachmentColor.Value))
				{
					span.ClearValue(Span.ForeColorProperty);
				}
			}

			// Clear underline formatting regardless (styles handle this now)
			if (span.UnderlineDecoration is not null && span.UnderlineDecoration.GetType().Name != "NoneLineDecoration")
			{
				// Underline is compared by type name, so only a decoration named
				// NoneLineDecoration counts as no underline.
				span.ClearValue(Span.UnderlineDecorationProperty);
			}
			
			// Clear underline color (styles should handle this)
			if (!(span.UnderlineColor.A == 0 && span.UnderlineColor.R == 0 && span.UnderlineColor.G == 0 && span.UnderlineColor.B == 0)) // Check if UnderlineColor is not default/empty
			{
				// A fully zero ARGB value is treated as unset; any other underline color is
				// cleared.
				span.ClearValue(Span.UnderlineColorProperty);
			}
		}

		/// <summary>
		/// Compares all four ARGB channels, so the same RGB at a different alpha counts as
		/// different.
		/// </summary>
		private static bool ColorsEqual(System.Windows.Media.Color first, System.Windows.Media.Color second)
		{
			return first.A == second.A && first.R == second.R && first.G == second.G && first.B == second.B;
		}

		/// <summary>
		/// Migrates any citation fields that don't have a style to the correct style based on bibliography
		/// </summary>
		/// <param name="radDocumentEditor">The document editor instance</param>
		/// <param name="linkStyleDefinition">The style definition for link citations</param>
		/// <param name="attachmentStyleDefinition">The style definition for attachment citations</param>
		/// <param name="bibliographicSources">List of bibliographic sources to determine citation types</param>
		/// <param name="progressCallback">Optional callback for progress reporting (current, total, statusText)</param>
		/// <returns>The number of citations migrated</returns>
		public static int MigrateUnstyledCitationsToStyledCitations(this IDocumentEditor radDocumentEditor, 
			StyleDefinition linkStyleDefinition, 
			StyleDefinition attachmentStyleDefinition,
			List<IBibliographicSource> bibliographicSources,
			Action<int, int, string> progressCallback = null)
		{
			// Unlike MigrateCitationsToStyleBased, this requires both style definitions and
			// returns 0 if either is null.
			if (radDocumentEditor is null || linkStyleDefinition is null || attachmentStyleDefinition is null)
			{
				return 0;
			}

			// Temporarily disable ReadOnly protection to allow style modifications
			var originalRespectReadOnlyRanges = radDocumentEditor is RadDocumentEditor radEditor ? radEditor.RespectReadOnlyRanges : true;
			// Read-only ranges would otherwise block replacing spans inside protected regions;
			// only a RadDocumentEditor has this switch.
			if (radDocumentEditor is RadDocumentEditor radEditorForProtection)
			{
				radEditorForProtection.RespectReadOnlyRanges = false;
			}

			// Report initial progress
			if (progressCallback is not null)
			{
				// Reports 0 of 1 before the per-citation progress, then 1 of 1 at the end, so
				// callers see a start and a finish even with no citations.
				progressCallback(0, 1, "Migrating citations...");
			}

			// Use the enhanced style-based migration which handles both existing and new citations properly
			int migratedCount;
			try
			{
				migratedCount = radDocumentEditor.MigrateCitationsToStyleBased(linkStyleDefinition, attachmentStyleDefinition, bibliographicSources, progressCallback);
			}
			finally
			{
				if (radDocumentEditor is RadDocumentEditor radEditorToRestore)
				{
					// Restored in finally so a failed migration does not leave protection off.
					radEditorToRestore.RespectReadOnlyRanges = originalRespectReadOnlyRanges;
				}
			}
			
			// Report final completion
			if (progressCallback is not null)
			{
				progressCallback(1, 1, $"Completed: Migrated {migratedCount} citations");
			}

			return migratedCount;
		}
	}
}
