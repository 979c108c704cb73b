/*
 * Declares the spellchecking contract that Spellchecker implements: single-word and sentence
 * checks, user word, ignore and suggestion collections, ranked suggestions and a mapping from
 * usage count to confidence. Initialize is the setup hook SpellcheckerLocal uses to load its file.
 */
using System.Collections.Generic;

namespace SolreTro.Spelling
{
    public interface ISpellchecker
    {
        void Initialize();

        ICollection<string> AdditionalWords { get; set; }

        ICollection<ISpellingSuggestion> AdditionalSpellingSuggestion { get; set; }

        ICollection<string> IgnoreWords { get; set; }

        SpellcheckResult Spell(string word);

        ICollection<SpellcheckWordResult> SpellWords(string words);

        bool AddWord(string word);

        bool AddIgnore(string word);

        bool RemoveWord(string word);

        ICollection<SuggestionResult> Suggestion(string word);

        bool AddSuggestion(ISpellingSuggestion spellingSuggestion);

        int ConfidenceScoreCalculation(int timesUsed);
    }
}
