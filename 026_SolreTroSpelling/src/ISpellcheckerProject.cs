/*
 * Declares the contract for a spellchecker project: collections of spelling words, ignored words
 * and suggestions, plus a method that adds one suggestion.
 */
using System.Collections.Generic;

namespace SolreTro.Spelling;

public interface ISpellcheckerProject {
	ICollection<string> SpellingWords { get; set; }
	ICollection<string> IgnoreWords { get; set; }
	ICollection<ISpellingSuggestion> SpellingSuggestions { get; set; }


	bool AddSuggestion (ISpellingSuggestion spellingSuggestion);
}
