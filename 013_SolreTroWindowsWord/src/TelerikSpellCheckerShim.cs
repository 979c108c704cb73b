/*
 * Adapts the SolreTro spellchecker to Telerik's ISpellChecker. Each overload that takes a culture
 * ignores it and forwards to the overload without one. The reported culture is fixed to en-US, and
 * its setter ignores the value. A word check first passes the Settings filters and then asks the
 * wrapped checker. Dictionary getters return null, and DataChanged has no subscribers to raise.
 */
using System;
using System.Globalization;
using System.Linq;
using Telerik.Windows.Documents.Proofing;

namespace SolreTro.Windows.Word
{
    public class TelerikSpellCheckerShim : ISpellChecker
    {
        private readonly SolreTro.Spelling.ISpellchecker spellchecker;
        /// <summary>
        /// Both flags start true, so by default neither filter in CheckWordIsCorrect skips any
        /// word.
        /// </summary>
        public SpellCheckerSettings Settings { get; set; } = new SpellCheckerSettings()
        {
            SpellCheckUppercaseWords = true,
            SpellCheckWordsWithNumbers = true,
        };

        public TelerikSpellCheckerShim()
        {
            // The added-words list is what AddWord fills and the check reads; without one, added
            // words would stay wrong.
            this.spellchecker = new SolreTro.Spelling.Spellchecker(new System.Collections.Generic.List<string>());
        }

        public CultureInfo SpellCheckingCulture
        {
            // Returns a new en-US object on every read; CanAddWord compares cultures with Equals,
            // so the comparison is by value and not by reference.
            get { return new CultureInfo("en-US"); }
            set { }
        }

        event EventHandler ISpellChecker.DataChanged
        {
            add { }
            remove { }
        }

        public void AddWord(string word)
        {
            this.spellchecker.AddWord(word);
        }

        public void AddWord(string word, CultureInfo culture)
        {
            this.spellchecker.AddWord(word);
        }

        public bool CanAddWord()
        {
            return true;
        }

        public bool CanAddWord(CultureInfo culture)
        {
            // Only en-US returns true; any other culture, or null, returns false.
            return Equals(culture, SpellCheckingCulture);
        }

        public bool CheckWordIsCorrect(string word)
        {
            // With uppercase checking off, any word starting with a capital is accepted unchecked;
            // this needs a non-empty word, because word[0] is read.
            if (!this.Settings.SpellCheckUppercaseWords && char.IsUpper(word[0]))
            {
                return true;
            }

            if (!this.Settings.SpellCheckWordsWithNumbers && word.Any(c => char.IsDigit(c)))
            {
                return true;
            }

            return this.spellchecker.Spell(word) == SolreTro.Spelling.SpellcheckResult.Correct;
        }

        public bool CheckWordIsCorrect(string word, CultureInfo culture)
        {
            return this.CheckWordIsCorrect(word);
        }

        public ICustomWordDictionary GetCustomDictionary()
        {
            return null;
        }

        public ICustomWordDictionary GetCustomDictionary(CultureInfo culture)
        {
            return null;
        }

        public IWordDictionary GetDictionary()
        {
            return null;
        }

        public IWordDictionary GetDictionary(CultureInfo culture)
        {
            return null;
        }

        public System.Collections.Generic.ICollection<string> GetSuggestions(string word)
        {
            // Suggestions are ordered by descending ConfidenceScore; for example, scores 0.9 and
            // 0.4 come back in that order, and only the words are returned.
            return this.spellchecker.Suggestion(word)
                .OrderByDescending(item => item.ConfidenceScore)
                .Select(item => item.Word)
                .ToArray();
        }

        public System.Collections.Generic.ICollection<string> GetSuggestions(string word, CultureInfo culture)
        {
            return this.GetSuggestions(word);
        }

        public void RemoveWord(string word)
        {
            this.spellchecker.RemoveWord(word);
        }

        public void RemoveWord(string word, CultureInfo culture)
        {
            this.RemoveWord(word);
        }
    }
}
