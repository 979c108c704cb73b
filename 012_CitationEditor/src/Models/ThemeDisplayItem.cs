using SolreTro.Windows.StyleManager;

namespace CitationEditor.Models
{
    /// <summary>
    /// Represents a theme option in the theme selection dropdown.
    /// </summary>
    public class ThemeDisplayItem
    {
        public ThemeName ThemeName { get; set; }
        /// <summary>
        /// Recomputed on every read from ThemeName, so it has no setter and always follows the
        /// current theme.
        /// </summary>
        public string DisplayName => ThemeName.GetDisplayName();
    }
}
