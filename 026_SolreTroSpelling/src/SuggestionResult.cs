/*
 * One candidate from Spellchecker.Suggestion; UserDefined marks learned suggestions, and
 * ConfidenceScore ranges from 20 to 99.
 */
namespace SolreTro.Spelling
{
    public class SuggestionResult
    {
        public string Word { get; set; }

        public bool UserDefined { get; set; }

        public int ConfidenceScore { get; set; }
    }
}
