/*
 * Makes sure the styles a citation report names for linked and attached citations exist in its
 * RadDocument. For each kind, the stored name is resolved against the environment's style
 * dictionary, the document's own styles, the environment default and finally the built-in default.
 * The two results are kept distinct and written back into the report data. Any missing style is
 * then added to the document inside a single update batch, and a static flag stops the method from
 * re-entering itself.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SolreTro.Windows.Reporting;
using SolreTro.Windows.Reporting.CitationReport;
using Telerik.Windows.Documents.Model;
using Telerik.Windows.Documents.Model.Styles;

namespace CitationEditor.Helpers
{
    internal static class StyleDefinitionUtility
    {
        /// <summary>
        /// Static, so it is shared by every document; it is set while styles are being ensured and
        /// cleared in finally, so a nested call made during the update returns without doing any
        /// work.
        /// </summary>
        private static bool isEnsuringStyles;

        public static void EnsureCustomStylesInDocument(
            RadDocument radDocument,
            CitationReportFileData citationReportFileData,
            IWordEnvironmentManagerStorage wordEnvironmentManagerStorage)
        {
            if (radDocument == null || citationReportFileData == null)
            {
                return;
            }

            if (isEnsuringStyles)
            {
                return;
            }

            try
            {
                isEnsuringStyles = true;

                // Null storage leaves no dictionary, so resolution falls back to the document's
                // style repository and the built-in defaults.
                IDictionary<string, StyleDefinition> styleDictionary =
                    wordEnvironmentManagerStorage != null
                        ? wordEnvironmentManagerStorage.LocalStyleDefinitionsDictionary
                        : null;

                var environmentLinkedDefault = wordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel
                    ?.CitationDefaultLinkStyleDefinition;
                var environmentAttachmentDefault = wordEnvironmentManagerStorage?.CiteReportEnvironmentViewModel
                    ?.CitationDefaultAttachmentStyleDefinition;

                var resolvedLinkedName = ResolveStoredStyleName(
                    citationReportFileData.LinkedStyleDefinition,
                    environmentLinkedDefault,
                    CitationReportStyleDefinitions.LinkedStyleDefinitionDefault,
                    styleDictionary,
                    radDocument,
                    out var linkedStyle);
                var resolvedAttachedName = ResolveStoredStyleName(
                    citationReportFileData.AttachedStyleDefinition,
                    environmentAttachmentDefault,
                    CitationReportStyleDefinitions.AttachedStyleDefinitionDefault,
                    styleDictionary,
                    radDocument,
                    out var attachedStyle);

                // Linked and attached styles must differ; on a clash, the attached one is reset to
                // its built-in default first.
                if (!string.IsNullOrEmpty(resolvedAttachedName) &&
                    !string.IsNullOrEmpty(resolvedLinkedName) &&
                    string.Equals(resolvedAttachedName, resolvedLinkedName, StringComparison.OrdinalIgnoreCase))
                {
                    attachedStyle = CitationReportStyleDefinitions.AttachedStyleDefinitionDefault;
                    resolvedAttachedName = attachedStyle?.Name;
                }

                // Checked again in case the built-in attached default has the linked name too; in
                // that case linked falls back to its built-in default.
                if (!string.IsNullOrEmpty(resolvedAttachedName) &&
                    !string.IsNullOrEmpty(resolvedLinkedName) &&
                    string.Equals(resolvedAttachedName, resolvedLinkedName, StringComparison.OrdinalIgnoreCase))
                {
                    linkedStyle = CitationReportStyleDefinitions.LinkedStyleDefinitionDefault;
                    resolvedLinkedName = linkedStyle?.Name;
                }

                // Writing the resolved names back makes the report data agree with the styles
                // added below, even when the stored names were stale or missing.
                citationReportFileData.LinkedStyleDefinition = resolvedLinkedName;
                citationReportFileData.AttachedStyleDefinition = resolvedAttachedName;

                // BeginUpdate and EndUpdate batch the additions; the inner finally ends the batch
                // even if adding a style throws.
                radDocument.BeginUpdate();
                try
                {
                    if (linkedStyle != null)
                    {
                        AddOrReplaceStyleDefinition(radDocument, linkedStyle);
                    }

                    if (attachedStyle != null)
                    {
                        AddOrReplaceStyleDefinition(radDocument, attachedStyle);
                    }
                }
                finally
                {
                    radDocument.EndUpdate();
                }
            }
            finally
            {
                isEnsuringStyles = false;
            }
        }

        private static StyleDefinition TryResolveByName(
            IDictionary<string, StyleDefinition> styleDictionary,
            RadDocument radDocument,
            string styleName)
        {
            if (string.IsNullOrEmpty(styleName))
            {
                return null;
            }

            // An environment match on StyleDefinition.Name, compared case-sensitively, takes
            // priority over a style already in the document.
            var env = styleDictionary?.Values.FirstOrDefault(sd => sd.Name == styleName);
            if (env != null)
            {
                return env;
            }

            if (radDocument == null)
            {
                return null;
            }

            return radDocument.StyleRepository.FirstOrDefault(sd => sd.Name == styleName);
        }

        private static StyleDefinition TryResolveByDisplayName(
            IDictionary<string, StyleDefinition> styleDictionary,
            string displayName)
        {
            if (string.IsNullOrEmpty(displayName) || styleDictionary == null)
            {
                return null;
            }

            // Here the identifier is used as a dictionary key, so a stored display name can still
            // be found when no style has it as its Name.
            return styleDictionary.TryGetValue(displayName, out var style) ? style : null;
        }

        /// <summary>
        /// A style with no span, paragraph or table properties counts as unresolved and falls
        /// through to the next candidate.
        /// </summary>
        private static bool HasFormatting(StyleDefinition style)
        {
            if (style == null)
            {
                return false;
            }

            return style.SpanProperties != null
                || style.ParagraphProperties != null
                || style.TableProperties != null;
        }

        private static void AddOrReplaceStyleDefinition(RadDocument radDocument, StyleDefinition styleDefinition)
        {
            if (radDocument == null || styleDefinition == null)
            {
                return;
            }

            // A style already in the document with the same name is left as it is and not
            // replaced, so the document's version wins.
            var existing = radDocument.StyleRepository.FirstOrDefault(s => s.Name == styleDefinition.Name);
            if (existing != null)
            {
                return;
            }

            radDocument.StyleRepository.Add(styleDefinition);
        }

        /// <summary>
        /// Tries, in order, the stored identifier as a Name, the stored identifier as a dictionary
        /// key, the environment default as a Name and then as a key, and finally the built-in
        /// default; the first candidate with formatting wins. For example, a stored name that
        /// matches nothing, together with an environment default that resolves to a formatted
        /// style, returns that style's name.
        /// </summary>
        private static string ResolveStoredStyleName(
            string storedStyleIdentifier,
            string environmentDefaultIdentifier,
            StyleDefinition builtInDefault,
            IDictionary<string, StyleDefinition> styleDictionary,
            RadDocument radDocument,
            out StyleDefinition resolvedStyle)
        {
            // The environment default counts as custom only when it is set and its name differs,
            // ignoring case, from the built-in default's name.
            var hasCustomEnvironmentDefault = !string.IsNullOrEmpty(environmentDefaultIdentifier)
                && !string.Equals(environmentDefaultIdentifier, builtInDefault?.Name, StringComparison.OrdinalIgnoreCase);

            var byName = TryResolveByName(styleDictionary, radDocument, storedStyleIdentifier);
            if (!IsStaleBuiltInReference(storedStyleIdentifier, byName, builtInDefault, hasCustomEnvironmentDefault)
                && HasFormatting(byName))
            {
                resolvedStyle = byName;
                return byName.Name;
            }

            var byDisplayName = TryResolveByDisplayName(styleDictionary, storedStyleIdentifier);
            if (!IsStaleBuiltInReference(storedStyleIdentifier, byDisplayName, builtInDefault, hasCustomEnvironmentDefault)
                && HasFormatting(byDisplayName))
            {
                resolvedStyle = byDisplayName;
                return byDisplayName.Name;
            }

            var envStyle = TryResolveByName(styleDictionary, radDocument, environmentDefaultIdentifier);
            if (!HasFormatting(envStyle))
            {
                envStyle = TryResolveByDisplayName(styleDictionary, environmentDefaultIdentifier);
            }

            if (HasFormatting(envStyle))
            {
                resolvedStyle = envStyle;
                return envStyle.Name;
            }

            // The built-in default is returned even if it has no formatting; it may also be null,
            // which gives a null name.
            resolvedStyle = builtInDefault;
            return builtInDefault?.Name;
        }

        /// <summary>
        /// Treats the hard-coded built-in default style as stale when the editor has a custom environment default.
        /// </summary>
        private static bool IsStaleBuiltInReference(
            string styleIdentifier,
            StyleDefinition candidateStyle,
            StyleDefinition builtInDefault,
            bool hasCustomEnvironmentDefault)
        {
            if (!hasCustomEnvironmentDefault)
            {
                return false;
            }

            if (string.IsNullOrEmpty(styleIdentifier))
            {
                return false;
            }

            // With a custom environment default, a stored name equal to the built-in name skips
            // the stored candidates, so the environment default is used instead.
            if (string.Equals(styleIdentifier, builtInDefault?.Name, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            // Also stale when the identifier resolved, for example by display name, to the
            // built-in style itself.
            if (candidateStyle != null &&
                string.Equals(candidateStyle.Name, builtInDefault?.Name, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            return false;
        }
    }
}
