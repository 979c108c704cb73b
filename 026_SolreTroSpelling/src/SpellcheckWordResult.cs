/*
 * One word of a checked sentence, its starting offset and its outcome, as produced by
 * Spellchecker.SpellWords.
 */
namespace SolreTro.Spelling
{
    public class SpellcheckWordResult
    {
        public string Word { get; set; }

        public int Location { get; set; }

        public SpellcheckResult SpellcheckResult { get; set; }
    }
}
