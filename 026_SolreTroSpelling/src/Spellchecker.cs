/*
 * Checks English spelling with a Hunspell word list read from embedded en_US .dic and .aff
 * resources, layered with three caller-supplied collections: extra accepted words, ignored words
 * and learned suggestions. Spell cleans a single word, asks Hunspell, then falls back to date
 * parsing, the ignore list and the extra words; text with spaces goes to SpellWords, which calls
 * back into Spell for each part. Suggestion merges learned suggestions, Hunspell suggestions and a
 * number-conversion candidate, scoring each with ConfidenceScoreCalculation. The collections are
 * assigned, not copied, so adds and removals change the lists the caller or subclass supplied.
 */
using SolreTro.Extensions;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using WeCantSpell.Hunspell;

namespace SolreTro.Spelling
{
    public class Spellchecker : ISpellchecker
    {
        private readonly QueryOptions queryOptions = new();
        /// <summary>
        /// Characters stripped from both ends of a word by CleanWord; the space is included, so
        /// padded words are trimmed as well.
        /// </summary>
        private static readonly char[] SpecialChars = [',', '.', '?', ':', ';', '!', '-', '+', '/', '=', ' ', ')', '(', '$', '[', ']', '#', '{', '}', '\'', '\\', '\"'];
        private readonly WordList wordList;

        public Spellchecker()
        {
            Assembly currentAssembly = GetType().Assembly;

            // Resource names are the assembly name plus .Dictionaries.en_US.dic and .aff; the
            // streams are disposed as soon as the word list has been built from them.
            using (Stream dictionaryDic = currentAssembly.GetManifestResourceStream(currentAssembly.GetName().Name + ".Dictionaries.en_US.dic"))
            using (Stream dictionaryAff = currentAssembly.GetManifestResourceStream(currentAssembly.GetName().Name + ".Dictionaries.en_US.aff"))
            {
                wordList = WordList.CreateFromStreams(dictionaryDic, dictionaryAff);
            }
        }

        /// <summary>
        /// The supplied collection becomes AdditionalWords itself, so later AddWord and RemoveWord
        /// calls change it.
        /// </summary>
        public Spellchecker(ICollection<string> addWords) : this()
        {
            LoadDictionaryWords(addWords);
        }

        #region ISpellchecker

        public virtual ICollection<string> AdditionalWords { get; set; }

        public virtual ICollection<ISpellingSuggestion> AdditionalSpellingSuggestion { get; set; }

        public virtual ICollection<string> IgnoreWords { get; set; }

        public static string CleanWord(string word)
        {
            // Only leading and trailing punctuation is removed: (don't), becomes don't, while
            // inner characters stay.
            word = word.TrimEnd(SpecialChars);
            word = word.TrimStart(SpecialChars);
            word = UpperCaseConversion(word);

            return word;
        }

        public static string UpperCaseConversion(string word)
        {
            if (!word.Any(o => char.IsUpper(o)))
            {
                return word;
            }

            int uppers = 0;

            for (int i = 0; i < word.Length; i++)
            {
                if (char.IsUpper(word[i]))
                {
                    uppers++;
                }
            }

            // Integer division: HeLLo has 3 uppercase letters and 5 / 2 is 2, so it becomes HELLO,
            // while Hello has 1 and is left as is; words more than half uppercase are treated as
            // all-caps.
            if (uppers > (word.Length / 2))
            {
                word = word.ToUpper();
            }

            return word;
        }

        public virtual SpellcheckResult Spell(string word)
        {
            // Null, empty and all-whitespace input counts as correct.
            if (string.IsNullOrEmpty(word) || string.IsNullOrEmpty(word.Trim()))
            {
                return SpellcheckResult.Correct;
            }

            // Multi-word input is judged as a whole: any NotCorrect word makes it NotCorrect,
            // otherwise any Ignore word makes it Ignore, otherwise Correct; the == tests rely on
            // SpellcheckResult handing out shared instances.
            if (word.Contains(' '))
            {
                if (!string.IsNullOrEmpty(word.Trim()))
                {
                    var words = SpellWords(word).ToList();

                    if (words.Any(o => o.SpellcheckResult == SpellcheckResult.NotCorrect))
                    {
                        return SpellcheckResult.NotCorrect;
                    }
                    else if (words.Any(o => o.SpellcheckResult == SpellcheckResult.Ignore))
                    {
                        return SpellcheckResult.Ignore;
                    }
                }

                return SpellcheckResult.Correct;
            }

            word = CleanWord(word);

            // Input made only of trimmed characters, such as ..., is empty after cleaning and
            // counts as correct.
            if (string.IsNullOrEmpty(word))
            {
                return SpellcheckResult.Correct;
            }

            bool isWord = wordList.Check(word, queryOptions);

            if (!isWord)
            {
                // Strings that DateTime.TryParse accepts under the current culture count as
                // correct, so a date token is not flagged.
                bool isDate = DateTime.TryParse(word, out _);

                if (isDate)
                {
                    return SpellcheckResult.Correct;
                }

                // Ignore is checked before AdditionalWords, so a word in both lists reports
                // Ignore; both lists are searched with the cleaned word, matching how AddWord and
                // AddIgnore store it.
                if (IgnoreWords != null && IgnoreWords.Contains(word))
                {
                    return SpellcheckResult.Ignore;
                }

                if (AdditionalWords != null)
                {
                    if (AdditionalWords.Contains(word))
                    {
                        return SpellcheckResult.Correct;
                    }
                }

                return SpellcheckResult.NotCorrect;
            }

            return SpellcheckResult.Correct;
        }

        public virtual ICollection<SpellcheckWordResult> SpellWords(string words)
        {
            List<SpellcheckWordResult> spellcheckWordResults = [];
            // Splitting on single spaces keeps empty entries for repeated spaces; they clean to
            // empty and Spell reports them correct.
            var wordList = words.Split(' ');
            int lastLocation = 0;

            foreach (var word in wordList)
            {
                string fixedWord = CleanWord(word);

                SpellcheckWordResult spellcheckWordResult = new()
                {
                    Word = word,
                    Location = lastLocation,
                    SpellcheckResult = Spell(fixedWord)
                };

                spellcheckWordResults.Add(spellcheckWordResult);

                // Offsets use the uncleaned word plus one for the separating space: for teh cat,
                // teh is at 0 and cat at 4.
                lastLocation = lastLocation + spellcheckWordResult.Word.Length + 1;
            }

            return spellcheckWordResults;
        }

        public virtual bool AddWord(string word)
        {
            word = CleanWord(word);
            bool result = true;

            if (AdditionalWords != null && !AdditionalWords.Contains(word))
            {
                AdditionalWords.Add(word);
                result = true;
            }

            return result;
        }

        public virtual bool AddIgnore(string word)
        {
            word = CleanWord(word);

            // Returns true only when the word was newly added; a duplicate or a missing
            // IgnoreWords collection gives false.
            if (IgnoreWords != null && !IgnoreWords.Contains(word))
            {
                IgnoreWords.Add(word);
                return true;
            }

            return false;
        }

        public virtual void AddIgnore(List<string> words)
        {
            foreach (var word in words)
            {
                // AddIgnore is virtual, so a subclass override runs for every word;
                // SpellcheckerLocal therefore saves its file once per newly ignored word.
                AddIgnore(word);
            }
        }

        public virtual bool RemoveWord(string word)
        {
            word = CleanWord(word);
            bool result = true;

            if (1 == 1)
            {
                if (AdditionalWords != null)
                {
                    AdditionalWords.Remove(word);
                }
            }

            return result;
        }

        public virtual ICollection<SuggestionResult> Suggestion(string word)
        {
            ICollection<SuggestionResult> collection = [];

            // Learned suggestions must match the word exactly and are ordered by TimesUsed,
            // highest first, so the most used correction heads the list.
            if (AdditionalSpellingSuggestion != null)
            {
                collection = AdditionalSpellingSuggestion.
                    Where(o => o.Word == word).
                    OrderByDescending(o => o.TimesUsed).
                    Select(o => new SuggestionResult() { Word = o.Suggestion, UserDefined = true, ConfidenceScore = ConfidenceScoreCalculation(o.TimesUsed) }).ToList();
            }

            IEnumerable<string> wordSuggestions = wordList.Suggest(word);

            if (wordSuggestions != null)
            {
                foreach (var wordSuggestion in wordSuggestions)
                {
                    // Hunspell suggestions already offered as learned suggestions are skipped; the
                    // rest get the zero-use score of 20 and follow the learned ones.
                    if (!collection.Any(o => o.Word == wordSuggestion))
                    {
                        collection.Add(new SuggestionResult()
                        {
                            Word = wordSuggestion,
                            UserDefined = false,
                            ConfidenceScore = ConfidenceScoreCalculation(0)
                        });
                    }
                };
            }

            // A word more than half digits also gets its ConvertToNumbers(false) form with score
            // 50: for 1O5, 2 digits exceed 3 / 2 = 1, so the candidate is added.
            if (word.Any(c => char.IsDigit(c)))
            {
                var numberCount = word.Count(c => char.IsDigit(c));

                if (numberCount > (word.Length / 2))
                {
                    collection.Add(new SuggestionResult()
                    {
                        Word = word.ConvertToNumbers(false),
                        UserDefined = false,
                        ConfidenceScore = 50
                    });
                }
            }

            return collection;
        }

        public virtual bool AddSuggestion(ISpellingSuggestion spellingSuggestion)
        {
            // Rejected when no suggestion collection is set or when the suggestion differs from
            // the word only in letter case, compared as invariant lowercase.
            if (AdditionalSpellingSuggestion != null && spellingSuggestion.Suggestion.ToLower(CultureInfo.InvariantCulture) != spellingSuggestion.Word.ToLower(CultureInfo.InvariantCulture))
            {
                // Existing pairs are matched case-sensitively on both Word and Suggestion; a new
                // pair is stored as the passed object with TimesUsed set to 1, while a repeat only
                // raises the stored count.
                var existingSuggestion = AdditionalSpellingSuggestion.FirstOrDefault(o => o.Word == spellingSuggestion.Word && o.Suggestion == spellingSuggestion.Suggestion);

                if (existingSuggestion == null)
                {
                    spellingSuggestion.TimesUsed = 1;
                    AdditionalSpellingSuggestion.Add(spellingSuggestion);
                }
                else
                {
                    existingSuggestion.TimesUsed = existingSuggestion.TimesUsed + 1;
                }

                return true;
            }

            return false;
        }

        public virtual int ConfidenceScoreCalculation(int timesUsed)
        {
            // Use count to score: 0 or less gives 20, 1 gives 50, 2 gives 70, 3 to 4 give 80, 5 to
            // 9 give 90, 10 to 14 give 95, 15 to 19 give 97, 20 to 29 give 98, 30 or more give 99;
            // for example 4 uses score 80.
            if (timesUsed < 1)
            {
                return 20;
            }
            else if (timesUsed == 1)
            {
                return 50;
            }
            else if (timesUsed < 3)
            {
                return 70;
            }
            else if (timesUsed < 5)
            {
                return 80;
            }
            else if (timesUsed < 10)
            {
                return 90;
            }
            else if (timesUsed < 15)
            {
                return 95;
            }
            else if (timesUsed < 20)
            {
                return 97;
            }
            else if (timesUsed < 30)
            {
                return 98;
            }

            return 99;
        }

        #endregion ISpellchecker

        /// <summary>
        /// Empty hook; SpellcheckerLocal overrides it to load its storage file.
        /// </summary>
        public virtual void Initialize()
        {
        }

        internal void LoadDictionaryWords(ICollection<string> addWords)
        {
            // Assigns the collection by reference, including null, which leaves AdditionalWords
            // unset.
            AdditionalWords = addWords;

            if (addWords == null)
            {
                return;
            }

            foreach (var word in addWords)
            {
            }
        }
    }
}
