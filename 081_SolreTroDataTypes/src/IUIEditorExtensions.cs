/*
 * Fills an editor's parameter dictionary with defaults chosen by its data template name.
 * GetTemplateNameLookup folds several alias names onto one canonical name. SetMissingAttributes
 * uses that name as the key into UIEditorParameterDefaults.Defaults and adds only the parameters
 * the editor lacks.
 */
namespace SolreTro.DataTypes;

public static class IUIEditorExtensions
{
        public static void SetMissingAttributes(this IUIEditor uiEditor)
        {
            var prefix = uiEditor.GetTemplateNameLookup();

            // A missing template name, or a name with no default set, leaves the parameters
            // untouched. A null editor also returns here, because the lookup yields an empty
            // string for it.
            if (string.IsNullOrEmpty(prefix)
                || UIEditorParameterDefaults.Defaults.TryGetValue(prefix, out var defaultParameters) == false)
            {
                return;
            }

            foreach (var param in defaultParameters)
            {
                // Values the editor already has take precedence; defaults only fill the gaps.
                if (uiEditor.Parameters.ContainsKey(param.Key) == false)
                {
                    uiEditor.Parameters.Add(param.Key, param.Value);
                }
            }
        }

        public static string GetTemplateNameLookup(this IUIEditor uiEditor)
        {
            if (uiEditor != null && !string.IsNullOrEmpty(uiEditor.DataTemplateName))
            {
                // Example: the short name ComboBoxEditor and its fully qualified form both map to
                // the same fully qualified key. Names that are not listed pass through unchanged.
                switch (uiEditor.DataTemplateName)
                {
                    case "ComboBoxEditor":
                    case "Obnonor.UIModule.ComboBoxUIEditor":
                        return "Obnonor.UIModule.ComboBoxUIEditor";

                    case "LostFocusCustomEditorStyle":
                    case "Obnonor.UIModule.Controls.LostFocusCustomEditorStyle":
                    case "SolreTro.Windows.Controls.LostFocusCustomEditor":
                        return "SolreTro.Windows.Controls.LostFocusCustomEditor";

                    default:
                        return uiEditor.DataTemplateName;
                }
            }

            return string.Empty;
        }
}
