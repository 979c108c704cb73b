using System;
using System.Collections.Generic;
using System.Linq;
using SolreTro.Extensions;
using SolreTro.OpenXml.Office.Word.Annotations;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.Styles;
namespace SolreTro.OpenXml.Office.Word.TelerikExtension
{
    // these are just extensions for RadDocumentEditors - We use Telerik RadDocument for editing Word docx in the docx report generator
    public static partial class RadDocumentEditorExtensionsCitation
    {
        /// <summary>
        /// Updates the CITATION field's using Telerik UpdateFields
        ///
        /// Based on the following documentation:
        /// https://docs.telerik.com/devtools/document-processing/libraries/radwordsprocessing/tables/table-of-contents-field
        /// </summary>
        /// <returns>
        /// Returns UpdateCiteFieldsResult indicating success/failure and details about failed fields.
        /// </returns>
        public static UpdateCiteFieldsResult UpdateCiteFields(
            this IDocumentEditor radDocumentEditor,
            System.Collections.Generic.IReadOnlyDictionary<string, bool> tagNameToUseLinkStyle = null)
        {
            var result = new UpdateCiteFieldsResult();

            LogNormalizationTrace($"[{DateTime.Now:HH:mm:ss.fff}] UpdateCiteFields ENTRY: editor={(radDocumentEditor != null ? "non-null" : "null")}, tagNameToUseLinkStyle={(tagNameToUseLinkStyle != null ? $"{tagNameToUseLinkStyle.Count} entries" : "null")}");

            // Check if we're already updating
            if (IsUpdatingCiteFields.Value)
            {
                LogNormalizationTrace($"[{DateTime.Now:HH:mm:ss.fff}] UpdateCiteFields SKIP: Already updating (re-entrant call prevented)");
                result.IsSuccessful = false;
                result.ErrorMessage = "UpdateCiteFields is already running (re-entrant call prevented).";
                return result;
            }

            // Check if editor is null
            if (radDocumentEditor == null)
            {
                LogNormalizationTrace($"[{DateTime.Now:HH:mm:ss.fff}] UpdateCiteFields SKIP: editor is null");
                result.EditorWasNull = true;
                result.ErrorMessage = "Document editor is null.";
                return result;
            }

            // The flag is set only after both early exits, so a rejected or null call never leaves
            // it raised; the finally block always clears it once it has been set.
            IsUpdatingCiteFields.Value = true; // Mark as updating
            // Only a RadDocumentEditor exposes RespectReadOnlyRanges; other IDocumentEditor
            // implementations keep their own read-only behaviour throughout the update.
            var docEditor = radDocumentEditor as RadDocumentEditor;
            bool previousRespectReadOnlyRanges = false;
            if (docEditor != null)
            {
                previousRespectReadOnlyRanges = docEditor.RespectReadOnlyRanges;
                // Read-only ranges are ignored for the whole run so fields inside protected
                // content can be rewritten; the previous value is restored in the finally block,
                // including after an exception.
                docEditor.RespectReadOnlyRanges = false;
            }

            try
            {
                // Pre-load all styles explicitly before updating fields
                if (radDocumentEditor.Document?.StyleRepository != null)
                {
                    var linkedStyleName = "LinkedCitationStyleDefault";
                    var attachedStyleName = "AttachedCitationStyleDefault";

                    // Pre-load LinkedCitation style explicitly
                    var linkedStyle = radDocumentEditor.Document.StyleRepository.FirstOrDefault(sd => sd.Name == linkedStyleName);
                    if (linkedStyle != null)
                    {
                        // The value is discarded; reading the property is done only to force it to
                        // be evaluated before any field is updated.
                        var _ = linkedStyle.SpanStyle; // Explicit pre-load
                    }

                    // Pre-load AttachedCitation style explicitly
                    var attachedStyle = radDocumentEditor.Document.StyleRepository.FirstOrDefault(sd => sd.Name == attachedStyleName);
                    if (attachedStyle != null)
                    {
                        var _ = attachedStyle.SpanStyle; // Explicit pre-load
                    }

                    // Enumerate all styles to ensure full load
                    foreach (var style in radDocumentEditor.Document.StyleRepository)
                    {
                        // Touching every style's Type walks the entire repository once before the
                        // updates begin.
                        var _ = style.Type; // Evaluate to ensure full load
                    }
                }

                // Get style definitions once before updates to avoid race conditions during async updates
                var linkedStyleDefinition = radDocumentEditor.Document?.StyleRepository
                    ?.FirstOrDefault(sd => sd.Name == "LinkedCitationStyleDefault");

                var attachedStyleDefinition = radDocumentEditor.Document?.StyleRepository
                    ?.FirstOrDefault(sd => sd.Name == "AttachedCitationStyleDefault");

                // IMPORTANT: Skip UpdateAllFields() entirely - it causes Telerik library to corrupt citation fields
                // Instead, update fields individually like UpdateReportCiteFields() does
                LogNormalizationTrace($"[{DateTime.Now:HH:mm:ss.fff}] UpdateCiteFields: Updating citation fields individually (skipping UpdateAllFields to prevent corruption)");

                // Check document's selected bibliographic style
                // The library uses this when regenerating citation text from CitationField fields
                var selectedStyleName = "null";
                if (radDocumentEditor.Document?.SelectedBibliographicStyle != null)
                {
                    var styleType = radDocumentEditor.Document.SelectedBibliographicStyle.GetType();
                    var styleName = radDocumentEditor.Document.SelectedBibliographicStyleName ?? "null";
                    selectedStyleName = $"{styleType.FullName} (SelectedBibliographicStyleName: {styleName})";
                    LogNormalizationTrace($"[{DateTime.Now:HH:mm:ss.fff}] UpdateCiteFields: Document SelectedBibliographicStyle: {selectedStyleName}");

                    // Warn if style is not InvestigationReferenceStyle
                    if (!styleType.FullName.Contains("InvestigationReferenceStyle"))
                    {
                        LogNormalizationTrace($"[{DateTime.Now:HH:mm:ss.fff}] UpdateCiteFields WARNING: SelectedBibliographicStyle is not InvestigationReferenceStyle - citation field updates may generate incorrect results");
                    }
                }
                else
                {
                    LogNormalizationTrace($"[{DateTime.Now:HH:mm:ss.fff}] UpdateCiteFields WARNING: SelectedBibliographicStyle is null - citation field updates may fail");
                }

                // Update all CITATION fields individually using UpdateField()
                var allFields = GetFields(radDocumentEditor);
                
                // Only report citation fields are taken; other fields found by GetFields are left
                // as they are.
                var citationFields = allFields
                    .Where(fieldStart => fieldStart != null && IsReportCitationField(fieldStart))
                    .ToList();

                LogNormalizationTrace($"[{DateTime.Now:HH:mm:ss.fff}] UpdateCiteFields: Found {citationFields.Count} citation field(s) to update (using document style: {selectedStyleName})");

                var failedFields = new System.Collections.Generic.List<FieldRangeStart>();
                foreach (var fieldRangeStart in citationFields)
                {
                    var fieldInfo = BuildCitationFieldDescription(fieldRangeStart);
                    try
                    {
                        // Check if this citation field is wrapped in FormatOnlyRange before updating
                        // FormatOnlyRange can be removed when UpdateField() modifies the field structure
                        // We need to detect this and re-apply the FormatOnlyRange after the update
                        var previousSibling = fieldRangeStart.PreviousSibling;
                        // Only the immediately preceding sibling is checked. A
                        // FormatOnlyRangeStart further back, or with anything between it and the
                        // field, does not count as wrapping.
                        bool isWrappedInFormatOnlyRange = previousSibling is FormatOnlyRangeStart;
                        
                        // Store field type information for later re-lookup if needed
                        string? citationSourceName = null;
                        if (fieldRangeStart.Field is CitationField citationField)
                        {
                            citationSourceName = citationField.SourceName;
                        }

                        LogNormalizationTrace($"[{DateTime.Now:HH:mm:ss.fff}] UpdateCiteFields: Updating field {fieldInfo}");
                        
                        if (isWrappedInFormatOnlyRange)
                        {
                            LogNormalizationTrace($"[{DateTime.Now:HH:mm:ss.fff}] UpdateCiteFields: Field {fieldInfo} is wrapped in FormatOnlyRange - will re-apply after update");
                        }

                        // Store paragraph reference and index before update
                        var fieldParagraph = fieldRangeStart.Parent as Paragraph;
                        // The paragraph and the field's slot in it are captured before
                        // UpdateField, because the field can be replaced by a new object.
                        // Afterwards the same slot is inspected again. For example, a field at
                        // index 3 is looked for at index 3 after the update.
                        int? fieldInlineIndex = fieldParagraph?.Inlines.IndexOf(fieldRangeStart);

                        radDocumentEditor.UpdateField(fieldRangeStart);
                        // UpdateField may replace or deserialize field nodes; re-acquire the current field instance
                        // (the original 'fieldRangeStart' reference might be stale despite containing the same AnnotationID)
                        FieldRangeStart? updatedFieldRangeStart = null;
                        // If the field had no paragraph parent or the slot is now out of range,
                        // updatedFieldRangeStart stays null. The field then gets no style in this
                        // loop but is still counted as updated.
                        if (fieldParagraph != null && fieldInlineIndex.HasValue && fieldInlineIndex.Value >= 0 && fieldInlineIndex.Value < fieldParagraph.Inlines.Count)
                        {
                            var updatedInline = fieldParagraph.Inlines.ElementAt(fieldInlineIndex.Value);
                            if (updatedInline is FieldRangeStart updatedField)
                            {
                                updatedFieldRangeStart = updatedField;
                            }
                            else
                            {
                                // If the FieldRangeStart was deleted, abort and log error
                                LogNormalizationTrace($"[{DateTime.Now:HH:mm:ss.fff}] UpdateCiteFields ERROR: UpdateField() corrupted field structure - FieldRangeStart is missing for {fieldInfo}");
                                // The original reference is recorded, not the replacement. The
                                // later failedFields.Contains check compares against the
                                // references held in citationFields.
                                failedFields.Add(fieldRangeStart);
                                continue; // Skip to next field
                            }
                        }

                        // If the field was wrapped in FormatOnlyRange, check if it was removed and re-apply if needed
                        // We need to locate the field again after UpdateField() because it may have been deserialized/replaced
                        if (isWrappedInFormatOnlyRange && !string.IsNullOrEmpty(citationSourceName))
                        {
                            // Locate the updated field (it may be a different object after deserialization)
                            FieldRangeStart? foundField = null;
                            // The whole document is scanned again because the wrapped field may be
                            // a new object. A match needs the same source name and the same parent
                            // as the original field, and the first match wins. With two citations
                            // of one source in a paragraph, the earlier one is taken.
                            var fieldsAfterUpdate = GetFields(radDocumentEditor);
                            foreach (var field in fieldsAfterUpdate)
                            {
                                if (IsReportCitationField(field))
                                {
                                    var candidateCitationField = field.Field as CitationField;
                                    if (candidateCitationField != null && 
                                        candidateCitationField.SourceName == citationSourceName &&
                                        field.Parent == fieldRangeStart.Parent)
                                    {
                                        foundField = field;
                                        break;
                                    }
                                }
                            }

                            if (foundField != null)
                            {
                                updatedFieldRangeStart = foundField;
                                
                                // Check if FormatOnlyRange still wraps the found field
                                var previousSiblingAfterUpdate = foundField.PreviousSibling;
                                bool isStillWrappedInFormatOnlyRange = previousSiblingAfterUpdate is FormatOnlyRangeStart;
                                
                                if (!isStillWrappedInFormatOnlyRange)
                                {
                                    // Re-apply FormatOnlyRange to the found field
                                    LogNormalizationTrace($"[{DateTime.Now:HH:mm:ss.fff}] UpdateCiteFields: FormatOnlyRange was removed by UpdateField - re-applying for field {fieldInfo}");
                                    // Selecting the field's annotation range first makes the
                                    // following insert wrap exactly that field in a new
                                    // FormatOnlyRange pair.
                                    radDocumentEditor.Document.Selection.SelectAnnotationRange(foundField);
                                    radDocumentEditor.InsertAnnotationRange(new FormatOnlyRangeStart(), new FormatOnlyRangeEnd());
                                    LogNormalizationTrace($"[{DateTime.Now:HH:mm:ss.fff}] UpdateCiteFields: FormatOnlyRange re-applied for field {fieldInfo}");
                                }
                                else
                                {
                                    LogNormalizationTrace($"[{DateTime.Now:HH:mm:ss.fff}] UpdateCiteFields: FormatOnlyRange preserved for field {fieldInfo}");
                                }
                            }
                            else
                            {
                                LogNormalizationTrace($"[{DateTime.Now:HH:mm:ss.fff}] UpdateCiteFields WARNING: Could not locate updated field to re-apply FormatOnlyRange for {fieldInfo}");
                            }
                        }

                        // Ensure correct style is applied after individual field update
                        if (updatedFieldRangeStart != null)
                        {
                            // When neither citation style exists in the document, no style is
                            // applied and the field keeps whatever UpdateField produced.
                            if (linkedStyleDefinition != null || attachedStyleDefinition != null)
                            {
                                EnsureCitationSpanStyleAfterUpdateField(
                                    radDocumentEditor,
                                    updatedFieldRangeStart,
                                    linkedStyleDefinition,
                                    attachedStyleDefinition,
                                    GetUseLinkStyleForField(updatedFieldRangeStart));
                            }
                        }

                        LogNormalizationTrace($"[{DateTime.Now:HH:mm:ss.fff}] UpdateCiteFields: Field {fieldInfo} updated successfully");
                    }
                    catch (Exception ex)
                    {
                        failedFields.Add(fieldRangeStart);
                        LogNormalizationTrace($"[{DateTime.Now:HH:mm:ss.fff}] UpdateCiteFields ERROR: Field {fieldInfo} failed with {ex.GetType().Name}: {ex.Message}");
                        if (ex.StackTrace != null)
                        {
                            LogNormalizationTrace(ex.StackTrace);
                        }
                    }
                }

                // Apply explicit style formatting to ALL citation fields after all updates are complete
                // This ensures proper formatting even if UpdateField() didn't apply styles consistently
                // The EnsureCitationSpanStyle function will only modify fields that don't already have the correct style,
                // preserving FormatOnlyRange
                // We process fields after updates are complete to ensure the style definitions are properly applied
                if (linkedStyleDefinition != null || attachedStyleDefinition != null)
                {
                    // This second pass walks the references collected before any update, not the
                    // re-acquired ones, and skips those recorded as failed. Fields already styled
                    // by the per-field step are passed again.
                    foreach (var fieldRangeStart in citationFields)
                    {
                        if (fieldRangeStart != null && !failedFields.Contains(fieldRangeStart))
                        {
                            EnsureCitationSpanStyleAfterUpdateField(
                                radDocumentEditor,
                                fieldRangeStart,
                                linkedStyleDefinition,
                                attachedStyleDefinition,
                                GetUseLinkStyleForField(fieldRangeStart));
                        }
                    }
                }

                // Each failed field is described once more here. The description reflects the
                // state after all updates, so its paragraph index can differ from the one logged
                // during the loop.
                if (failedFields.Count > 0)
                {
                    // Build detailed error message with specific failed fields
                    var failedFieldDetails = failedFields.Select(fieldRangeStart =>
                    {
                        return BuildCitationFieldDescription(fieldRangeStart);
                    }).ToList();

                    // Add each failed field to result
                    foreach (var failedField in failedFieldDetails)
                    {
                        result.AddFailedField(failedField);
                    }

                    // Field descriptions are joined with "; ", giving for example "...could not
                    // update 2 citation field(s): AnnotationID=4, ...; AnnotationID=9, ...".
                    var failedFieldsList = string.Join("; ", failedFieldDetails);
                    var errorMessage = $"UpdateCiteFields could not update {failedFields.Count} citation field(s): {failedFieldsList}";

                    LogNormalizationTrace($"[{DateTime.Now:HH:mm:ss.fff}] UpdateCiteFields FAILURE: {errorMessage}");

                    result.IsSuccessful = false;
                    result.ErrorMessage = errorMessage;
                }
                else
                {
                    LogNormalizationTrace($"[{DateTime.Now:HH:mm:ss.fff}] UpdateCiteFields: Successfully updated all {citationFields.Count} citation field(s)");
                    result.IsSuccessful = true;
                }
            }
            catch (Exception ex)
            {
                // Mark that fallback was used
                result.UsedFallback = true;
                result.PrimaryException = ex;

                LogNormalizationTrace($"[{DateTime.Now:HH:mm:ss.fff}] UpdateCiteFields ERROR: Exception during field update: {ex.GetType().Name} with message '{ex.Message}'.");
                if (ex.StackTrace != null)
                {
                    LogNormalizationTrace(ex.StackTrace);
                }

                result.IsSuccessful = false;
                result.ErrorMessage = $"UpdateCiteFields failed: {ex.Message}";
            }
            finally
            {
                IsUpdatingCiteFields.Value = false; // Reset flag
                if (docEditor != null)
                {
                    docEditor.RespectReadOnlyRanges = previousRespectReadOnlyRanges;
                }
                LogNormalizationTrace($"[{DateTime.Now:HH:mm:ss.fff}] UpdateCiteFields EXIT");
            }

            // Returns null when no map was given or the source name has no entry. Null is passed
            // on unchanged so the style helper can decide without an explicit preference.
            bool? GetUseLinkStyleForField(FieldRangeStart frs)
            {
                if (tagNameToUseLinkStyle == null) return null;
                if (frs?.Field is CitationField cf && tagNameToUseLinkStyle.TryGetValue(cf.SourceName, out var use))
                    return use;
                return null;
            }

            return result;
        }

        /// <summary>
        /// Builds a detailed description of the citation field for logging purposes.
        /// </summary>
        private static string BuildCitationFieldDescription(FieldRangeStart fieldRangeStart)
        {
            // A null field yields a placeholder instead of throwing, so failure reporting still
            // works on incomplete entries.
            if (fieldRangeStart == null) return "(null field)";

            var sb = new System.Text.StringBuilder();
            sb.Append($"AnnotationID={fieldRangeStart.AnnotationID}");

            if (fieldRangeStart.Field is CitationField citationField)
            {
                sb.Append($", Citation Source='{citationField.SourceName ?? "(null)"}'");
            }
            else if (fieldRangeStart.Field is HyperlinkField)
            {
                // Try to get the hyperlink target URL
                var targetUrl = GetHyperLinkFieldText(fieldRangeStart);
                sb.Append($", Hyperlink Target='{targetUrl ?? "(null)"}'");
            }
            else if (fieldRangeStart.Field != null)
            {
                sb.Append($", FieldType={fieldRangeStart.Field.GetType().Name}");
            }
            else
            {
                sb.Append(", FieldType=(null)");
            }

            // Try to get paragraph context
            var paragraph = fieldRangeStart.Parent as Paragraph;
            if (paragraph != null)
            {
                // IndexOf returns -1 if the field is no longer among the paragraph's inlines, and
                // that value is logged as is.
                var inlineIndex = paragraph.Inlines.IndexOf(fieldRangeStart);
                sb.Append($", ParagraphInlineIndex={inlineIndex}");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Normalizes investigation separators in the document by enumerating paragraph children
        /// and applying normalization to each paragraph.
        /// </summary>
        /// <param name="editor">The RadDocumentEditor instance.</param>
        /// <remarks>
        /// This method is called after citation updates to ensure that separators between
        /// investigation groups are normalized to a single comma with space. The separator text
        /// ", " is expected (comma + one space), matching the TelerikInvestigationReferenceStyle.
        /// Bibliographic styles do not preserve non-breaking spaces; citation formatting handles
        /// spacing rules, so the style always uses regular breaking spaces.
        /// </remarks>
        public static void NormalizeInvestigationSeparators(this IDocumentEditor editor)
        {
            LogNormalizationTrace($"[{DateTime.Now:HH:mm:ss.fff}] NormalizeInvestigationSeparators ENTRY: editor={(editor != null ? "non-null" : "null")}, document={(editor?.Document != null ? "non-null" : "null")}");

            if (editor?.Document == null)
            {
                LogNormalizationTrace($"[{DateTime.Now:HH:mm:ss.fff}] NormalizeInvestigationSeparators SKIP: editor or document is null");

                return;
            }

            // The read-only setting is handled the same way as in UpdateCiteFields: switched off
            // for the run and restored in finally.
            var docEditor = editor as RadDocumentEditor;
            bool previousRespectReadOnlyRanges = false;
            if (docEditor != null)
            {
                previousRespectReadOnlyRanges = docEditor.RespectReadOnlyRanges;
                docEditor.RespectReadOnlyRanges = false;
            }

             LogNormalizationTrace($"[{DateTime.Now:HH:mm:ss.fff}] NormalizeInvestigationSeparators: Calling Document.BeginUpdate()");
            // BeginUpdate is paired with EndUpdate in the finally block, so the document leaves
            // update mode even when normalisation throws.
            editor.Document.BeginUpdate();
            try
            {
                // Get all paragraphs within the document first to avoid modifying the collection while enumerating
                var paragraphs = editor.Document.EnumerateChildrenOfType<Paragraph>().ToList();
                
                LogNormalizationTrace($"[{DateTime.Now:HH:mm:ss.fff}] NormalizeInvestigationSeparators: Found {paragraphs.Count} paragraphs");
                // The overload receives the snapshot and isDocumentEditor true; no validation
                // result is collected on this path.
                NormalizeInvestigationSeparators(editor, paragraphs, applyFix: true, validationResult: null);
                LogNormalizationTrace($"[{DateTime.Now:HH:mm:ss.fff}] NormalizeInvestigationSeparators: Processing completed");
            }
            catch (Exception ex)
            {
                LogNormalizationTrace($"[{DateTime.Now:HH:mm:ss.fff}] NormalizeInvestigationSeparators EXCEPTION: type={ex.GetType().Name}, message={ex.Message}");
                LogNormalizationTrace($"[{DateTime.Now:HH:mm:ss.fff}] NormalizeInvestigationSeparators EXCEPTION stack trace:");
                LogNormalizationTrace(ex.StackTrace);

                // After logging, the exception is rethrown unchanged, so callers still see the
                // failure; EndUpdate and the read-only restore run before it propagates.
                throw;
            }
            finally
            {
                LogNormalizationTrace($"[{DateTime.Now:HH:mm:ss.fff}] NormalizeInvestigationSeparators: Calling Document.EndUpdate()");
                editor.Document.EndUpdate();
                if (docEditor != null)
                {
                    docEditor.RespectReadOnlyRanges = previousRespectReadOnlyRanges;
                }
                LogNormalizationTrace($"[{DateTime.Now:HH:mm:ss.fff}] NormalizeInvestigationSeparators EXIT");
            }
        }

        /// <summary>
        /// Updates the REPORTCITE field's using Telerik UpdateFields
        /// Based on the following documentation:
        /// https://docs.telerik.com/devtools/document-processing/libraries/raddocumentprocessing/tables/table-of-contents-field
        /// </summary>
        /// <see cref="Paragraph"/>
        /// <param name="radDocumentEditor">The RadDocumentEditor instance</param>
        /// <param name="tagName">Citation tag name to match</param>
        /// <param name="useLinkStyleForTag">Optional link style flag for this tag; if set, ensures style is applied after update</param>
        public static void UpdateReportCiteFields(
            this IDocumentEditor radDocumentEditor,
            string tagName,
            bool? useLinkStyleForTag = null)
        {
            if (radDocumentEditor != null)
            {
                var docEditor = radDocumentEditor as RadDocumentEditor;
                bool previousRespectReadOnlyRanges = false;
                if (docEditor != null)
                {
                    previousRespectReadOnlyRanges = docEditor.RespectReadOnlyRanges;
                    // Read-only ranges are switched off here so fields in protected content can be
                    // updated; the previous value is restored in the finally block.
                    docEditor.RespectReadOnlyRanges = false;
                }

                try
                {
                    // Get style definitions for freshly encoded citations (no REPORTCITE; we have tag names)
                    var linkedStyleDefinition = radDocumentEditor.Document?.StyleRepository
                        ?.FirstOrDefault(sd => sd.Name == "LinkedCitationStyleDefault");
                    var attachedStyleDefinition = radDocumentEditor.Document?.StyleRepository
                        ?.FirstOrDefault(sd => sd.Name == "AttachedCitationStyleDefault");

                    // Combine SEQ and REPORTCITE fields to ensure proper citation ordering
                    var allFields = GetFields(radDocumentEditor);
                    // Update SEQ fields first
                    foreach (var fieldRangeStart in allFields.Where(fieldStart => fieldStart != null && IsSeqCitationField(fieldStart)))
                    {
                        radDocumentEditor.UpdateField(fieldRangeStart);
                        // The style is enforced only when the flag is true; false and null both leave
                        // UpdateField's result in place.
                        if (useLinkStyleForTag == true && (linkedStyleDefinition != null || attachedStyleDefinition != null))
                            EnsureCitationSpanStyleAfterUpdateField(radDocumentEditor, fieldRangeStart, linkedStyleDefinition, attachedStyleDefinition, useLinkStyleForTag);
                    }

                    // Update REPORTCITE fields
                    foreach (var fieldRangeStart in allFields.Where(fieldStart => fieldStart != null && IsReportCitationField(fieldStart) && GetTagNameForReportCitationField(fieldStart) == tagName))
                    {
                        radDocumentEditor.UpdateField(fieldRangeStart);
                        if (useLinkStyleForTag == true && (linkedStyleDefinition != null || attachedStyleDefinition != null))
                            EnsureCitationSpanStyleAfterUpdateField(radDocumentEditor, fieldRangeStart, linkedStyleDefinition, attachedStyleDefinition, useLinkStyleForTag);
                    }
                }
                finally
                {
                    if (docEditor != null)
                    {
                        docEditor.RespectReadOnlyRanges = previousRespectReadOnlyRanges;
                    }
                }
            }
        }

        /// <summary>
        /// Checks if the current inline element is within any field range
        /// </summary>
        public static bool IsInAnyField(this IDocumentEditor radDocumentEditor)
        {
            // A missing editor or document means the caret cannot be in a field, so false is
            // returned rather than throwing.
            if (radDocumentEditor == null || radDocumentEditor.Document == null) { return false; }
            var currentInline = radDocumentEditor.Document.CaretPosition.GetCurrentInline();
            // The caret's inline is checked against every enclosing field range, so nested fields
            // count as well.
            return currentInline != null && radDocumentEditor.Document.GetContainingAnnotationRanges<FieldRangeStart>(currentInline).Any();
        }

        /// <summary>
        /// Checks if the current inline element is within any FormatOnlyRange
        /// </summary>
        public static bool IsInAnyFormatOnlyRange(this IDocumentEditor radDocumentEditor)
        {
            if (radDocumentEditor == null || radDocumentEditor.Document == null) { return false; }
            var currentInline = radDocumentEditor.Document.CaretPosition.GetCurrentInline();
            // This looks only at FormatOnlyRange wrappers that enclose the caret's inline,
            // independent of any field.
            return currentInline != null && radDocumentEditor.Document.GetContainingAnnotationRanges<FormatOnlyRangeStart>(currentInline).Any();
        }

        /// <summary>
        /// Gets the FormatOnlyRangeStart that contains the current inline element, if any
        /// </summary>
        public static FormatOnlyRangeStart GetCurrentInlineFormatOnlyRange(this IDocumentEditor radDocumentEditor)
        {
            if (radDocumentEditor == null || radDocumentEditor.Document == null) { return null; }
            var currentInline = radDocumentEditor.Document.CaretPosition.GetCurrentInline();
            // When ranges are nested, the first one returned by the document is given; null means
            // no editor, no inline, or no enclosing range.
            return (currentInline != null) ? radDocumentEditor.Document.GetContainingAnnotationRanges<FormatOnlyRangeStart>(currentInline).FirstOrDefault() : null;
        }

        /// <summary>
        /// Checks if the current inline element is within a citation field
        /// </summary>
        public static bool IsInCitationField(this IDocumentEditor radDocumentEditor)
        {
            if (radDocumentEditor == null || radDocumentEditor.Document == null) { return false; }
            var currentInline = radDocumentEditor.Document.CaretPosition.GetCurrentInline();
            // True if any field around the caret is a citation field, even when an inner field is
            // of another kind.
            return currentInline != null && radDocumentEditor.Document.GetContainingAnnotationRanges<FieldRangeStart>(currentInline).Any(o => IsCitationField(o));
        }

        /// <summary>
        /// Gets all fields containing the current inline element
        /// </summary>
        public static IEnumerable<FieldRangeStart> GetCurrentFields(this IDocumentEditor radDocumentEditor)
        {
            // An empty sequence is returned instead of null, so callers can enumerate the result
            // without checks.
            if (radDocumentEditor == null || radDocumentEditor.Document == null) { return Enumerable.Empty<FieldRangeStart>(); }
            var currentInline = radDocumentEditor.Document.CaretPosition.GetCurrentInline();
            if (currentInline == null) { return Enumerable.Empty<FieldRangeStart>(); }
            return radDocumentEditor.Document.GetContainingAnnotationRanges<FieldRangeStart>(currentInline);
        }

        /// <summary>
        /// Gets all fields in document.
        /// Collects field range starts from document sections, blocks, annotations, and paragraph inlines.
        /// </summary>
        public static IEnumerable<FieldRangeStart> GetFields(this IDocumentEditor radDocumentEditor)
        {
            var document = radDocumentEditor?.Document;
            if (document == null)
            {
                // An empty list is returned for a missing editor or document, so callers never
                // need to test for null.
                return new List<FieldRangeStart>();
            }

            // Fields are gathered from four separate walks so that a field reachable by only one
            // of them is still found; the overlap is removed at the end.
            var list = CollectFieldRangeStartsFromSectionsAndBlocks(document);
            var getAnnotationMarkers = document.GetAnnotationMarkersOfType<FieldRangeStart>();
            if (getAnnotationMarkers != null)
                list.AddRange(getAnnotationMarkers);
            var enumerateChildrenOfType = document.EnumerateChildrenOfType<FieldRangeStart>();
            if (enumerateChildrenOfType != null)
                list.AddRange(enumerateChildrenOfType);
            var paragraphs = document.EnumerateChildrenOfType<Paragraph>();
            if (paragraphs != null)
            {
                foreach (var paragraph in paragraphs)
                {
                    if (paragraph?.Inlines == null) continue;
                    foreach (var inline in paragraph.Inlines)
                    {
                        if (inline is FieldRangeStart fieldRangeStart)
                        {
                            list.Add(fieldRangeStart);
                        }
                    }
                }
            }
            // Remove duplicates (fields may be found both via GetAnnotationMarkersOfType and via paragraph inlines)
            return list.Distinct().ToList();
        }
    }
}
