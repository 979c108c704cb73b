using System.Collections.Generic;

namespace SolreTro.DataTypes
{
    /// <summary>
    /// The parameters an editor template gets when its property does not set them, keyed by the
    /// canonical template name that <see cref="IUIEditorExtensions.GetTemplateNameLookup"/> gives.
    /// </summary>
    public static class UIEditorParameterDefaults
    {
        public static readonly IReadOnlyDictionary<string, IReadOnlyDictionary<string, string>> Defaults =
            new Dictionary<string, IReadOnlyDictionary<string, string>>
            {
                {
                    "Obnonor.UIModule.ComboBoxUIEditor",
                    new Dictionary<string, string>
                    {
                        { "IsEditable", "False" },
                        { "IsSortingEnabled", "True" },
                        { "SortDirection", "Ascending" }
                    }
                },
                {
                    "SolreTro.Windows.Controls.LostFocusCustomEditor",
                    new Dictionary<string, string>
                    {
                        { "AcceptsReturn", "False" },
                        { "TextPath", "Value.DisplayDescription" }
                    }
                }
            };
    }
}
