/*
 * Stored correction from Word to Suggestion; TimesUsed counts how often AddSuggestion saw the
 * pair.
 */
namespace SolreTro.Spelling
{
    public class SpellingSuggestion : ISpellingSuggestion
    {
        public string Word { get; set; }
        public string Suggestion { get; set; }
        public int TimesUsed { get; set; }
    }
}
