/*
 * Holds one startup window navigation entry: the section it leads to, its title and its icon key,
 * all fixed by the constructor and read-only afterwards.
 */
using CitationEditor.Startup;

namespace CitationEditor.ViewModels
{
    /// <summary>
    /// Represents a navigation item for the startup window.
    /// </summary>
    public class StartupNavigationItemViewModel
    {
        public StartupNavigationItemViewModel(StartupNavigationSection section, string title, string iconKey)
        {
            Section = section;
            Title = title;
            IconKey = iconKey;
        }

        public StartupNavigationSection Section { get; }
        public string Title { get; }
        public string IconKey { get; }
    }
}
