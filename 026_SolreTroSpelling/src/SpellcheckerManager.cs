/*
 * Runs the spellchecker against a project object's word, ignore and suggestion lists. The
 * constructor fills missing project lists with empty ones and points the base collections at them;
 * word and ignore lists are shared, while suggestions are copied, so AddSuggestion updates the
 * copy through the base and then forwards to the project.
 */
using System.Linq;

namespace SolreTro.Spelling
{
    public class SpellcheckerManager : Spellchecker
    {
        private ISpellcheckerProject project = null;

        /// <summary>
        /// The base constructor sees the project's words before they are defaulted; the body loads
        /// them again after a null list has been replaced.
        /// </summary>
        public SpellcheckerManager(ISpellcheckerProject spellCheckerProject) : base(spellCheckerProject?.SpellingWords)
        {
            project = spellCheckerProject;

            if (project != null)
            {
                if (project.SpellingWords == null)
                {
                    project.SpellingWords = [];
                }

                LoadDictionaryWords(project.SpellingWords);

                if (project.IgnoreWords == null)
                {
                    project.IgnoreWords = [];
                }

                IgnoreWords = project.IgnoreWords;

                if (project.SpellingSuggestions == null)
                {
                    project.SpellingSuggestions = [];
                }

                AdditionalSpellingSuggestion = project.SpellingSuggestions.ToList().ConvertAll(o => (ISpellingSuggestion)o);
            }
        }

        #region Overrides

        public override bool AddSuggestion(ISpellingSuggestion spellingSuggestion)
        {
            bool result = base.AddSuggestion(spellingSuggestion);

            if (result && project != null)
            {
                // The project's result replaces the base result.
                result = project.AddSuggestion(spellingSuggestion);
            }

            return result;
        }

        #endregion Overrides
    }
}
