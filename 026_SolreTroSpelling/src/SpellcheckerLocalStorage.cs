/*
 * XML-serialized shape of SpellcheckerLocal's file: added words, ignored words and learned
 * suggestions; any list may be null after loading.
 */
using System.Collections.Generic;

namespace SolreTro.Spelling
{
    public class SpellcheckerLocalStorage
    {
        public List<string> SpellingWords { get; set; }

        public List<string> IgnoreWords { get; set; }

        public List<SpellingSuggestion> SpellingSuggestions { get; set; }
    }
}
