/*
 * Defines a suggestion for a word with a usage count, and an enumeration of spelling-fix statuses.
 */
namespace SolreTro.Spelling;

public interface ISpellingSuggestion {
	string Suggestion { get; set; }
	int TimesUsed { get; set; }
	string Word { get; set; }
}




public enum SpellingFixStatus {
	Created = 0,
	Pending = 1,
	NeedsReview = 2,
	Reviewed = 3,
	Added = 4,
	NotAdded = 5
}
