/*
 * Exercises the spellchecker: checking a whole text and each word with its offset, words added or
 * ignored, and learned suggestions ranked and counted. It also covers the file-backed
 * SpellcheckerLocal, which is initialized before use and must keep its words and learned
 * suggestions for a later instance on the same file. The local test uses a temporary file that is
 * deleted at the end.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SolreTro.Spelling;
using Xunit;

namespace Program.Tests
{
    public class SpellingTests
    {
        [Fact]
        public void SpellWords_FlagsTheWrongWordAtItsOffset_AndSuggestsTheFix()
        {
            var spellchecker = new Spellchecker();

            // Assert.Same checks that the shared NotCorrect result object itself is returned, not
            // just an equal one.
            Assert.Same(SpellcheckResult.NotCorrect, spellchecker.Spell("The quikc brown fox, jumped."));

            var results = spellchecker.SpellWords("The quikc brown fox, jumped.").ToList();
            var wrong = Assert.Single(results, result => result.SpellcheckResult == SpellcheckResult.NotCorrect);
            Assert.Equal("quikc", wrong.Word);
            // Location is the character offset in the text: "The " is four characters, so "quikc"
            // starts at 4.
            Assert.Equal(4, wrong.Location);

            Assert.Contains(spellchecker.Suggestion("quikc"), suggestion => suggestion.Word == "quick" && !suggestion.UserDefined);
        }

        /// <summary>
        /// "(quick)," is checked without its brackets and comma, so it is Correct. A word added at
        /// construction is Correct, an ignored word reports Ignore rather than Correct, and an
        /// unknown word is NotCorrect. Results are compared by ProgrammaticId.
        /// </summary>
        [Theory]
        [InlineData("(quick),", "Correct")]
        [InlineData("Solretro", "Correct")]
        [InlineData("zzqx", "Ignore")]
        [InlineData("qwertzy", "NotCorrect")]
        public void Spell_UsesTheAddedAndIgnoredWords(string word, string expected)
        {
            var spellchecker = new Spellchecker(new List<string> { "Solretro" }) { IgnoreWords = new List<string> { "zzqx" } };

            Assert.Equal(expected, spellchecker.Spell(word).ProgrammaticId);
        }

        [Fact]
        public void Suggestion_PutsLearnedSuggestionsFirst_ScoredByUse()
        {
            var spellchecker = new Spellchecker { AdditionalSpellingSuggestion = new List<ISpellingSuggestion>() };

            // The same pair is learned twice and both calls succeed, yet it is kept as one entry,
            // as the single-entry check at the end shows.
            Assert.True(spellchecker.AddSuggestion(new SpellingSuggestion { Word = "quikc", Suggestion = "quirk" }));
            Assert.True(spellchecker.AddSuggestion(new SpellingSuggestion { Word = "quikc", Suggestion = "quirk" }));
            // A pair whose word differs from its suggestion only in case is refused.
            Assert.False(spellchecker.AddSuggestion(new SpellingSuggestion { Word = "Quirk", Suggestion = "quirk" }));

            var first = spellchecker.Suggestion("quikc").First();
            Assert.Equal("quirk", first.Word);
            Assert.True(first.UserDefined);
            // A suggestion learned twice is first in the list, flagged as user-defined, with a
            // score of 70.
            Assert.Equal(70, first.ConfidenceScore);
            Assert.Single(spellchecker.AdditionalSpellingSuggestion);
        }

        // The local dictionary file: a word is removed in the form it was added, and learned
        // suggestions are still there after a restart.
        [Fact]
        public void Local_RemovesCleanedWordsAndKeepsLearnedSuggestionsAfterRestart()
        {
            var file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xml");

            try
            {
                new SpellcheckerLocal(file).Initialize();
                var spellchecker = new SpellcheckerLocal(file);
                spellchecker.Initialize();

                // The word is added with its punctuation and removed in that same form, after
                // which its bare form is NotCorrect again.
                spellchecker.AddWord("(qwertzy),");
                Assert.True(spellchecker.RemoveWord("(qwertzy),"));
                Assert.Same(SpellcheckResult.NotCorrect, spellchecker.Spell("qwertzy"));

                spellchecker.AddSuggestion(new SpellingSuggestion { Word = "quikc", Suggestion = "quirk" });
                spellchecker.AddSuggestion(new SpellingSuggestion { Word = "quikc", Suggestion = "quirk" });
                // A fresh instance on the same file must read back the two AddSuggestion calls as
                // one learned entry used twice.
                var reloaded = new SpellcheckerLocal(file);
                reloaded.Initialize();

                var learned = Assert.Single(reloaded.AdditionalSpellingSuggestion);
                Assert.Equal(("quirk", 2), (learned.Suggestion, learned.TimesUsed));
            }
            finally
            {
                // Runs even when an assertion fails, so no temporary file is left behind.
                File.Delete(file);
            }
        }
    }
}
