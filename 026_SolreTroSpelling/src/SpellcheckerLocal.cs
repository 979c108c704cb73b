/*
 * Persists the user's added words, ignored words and learned suggestions in an XML file, by
 * default LocalSpellChecker.xml under the local application data folder. Initialize must run
 * before any change, because it creates or loads the storage object that SaveDictionary serializes
 * and AddSuggestion writes to. Word and ignore lists are shared by reference between the storage
 * object and the base class, so base edits land in storage directly; suggestions are held as a
 * separate list and copied back before each save.
 */
using SolreTro.Xml.Serialization;
using System;
using System.Linq;
using IO = System.IO;

namespace SolreTro.Spelling
{
    public class SpellcheckerLocal : Spellchecker
    {
        private readonly string dictionaryFilePath = null;
        private SpellcheckerLocalStorage spellcheckerLocalStorage = null;

        public SpellcheckerLocal()
        {
            // The default path is computed here, which also creates its folder when missing.
            dictionaryFilePath = LocalDictionaryFilePath;
        }

        public SpellcheckerLocal(string filePath)
        {
            dictionaryFilePath = filePath;
        }

        #region Initialize

        public override void Initialize()
        {
            base.Initialize();

            InitializeDictionary();
        }

        #endregion Initialize

        #region ISpellchecker

        public override bool AddWord(string word)
        {
            // The whole file is saved whenever the base reports success.
            bool result = base.AddWord(word);

            if (result)
            {
                SaveDictionary();
            }

            return result;
        }

        public override bool AddIgnore(string word)
        {
            bool result = base.AddIgnore(word);

            if (result)
            {
                SaveDictionary();
            }

            return result;
        }

        public override bool RemoveWord(string word)
        {
            bool result = base.RemoveWord(word);

            if (result)
            {
                SaveDictionary();
            }

            return result;
        }

        public override bool AddSuggestion(ISpellingSuggestion spellingSuggestion)
        {
            bool result = base.AddSuggestion(spellingSuggestion);

            if (result)
            {
                // Storage holds concrete SpellingSuggestion objects, so each entry is kept when it
                // already is one and copied into a new one otherwise; the whole stored list is
                // replaced from AdditionalSpellingSuggestion.
                spellcheckerLocalStorage.SpellingSuggestions = AdditionalSpellingSuggestion.Select(o => o as SpellingSuggestion ?? new SpellingSuggestion { Word = o.Word, Suggestion = o.Suggestion, TimesUsed = o.TimesUsed }).ToList();
                SaveDictionary();
            }

            return result;
        }

        #endregion ISpellchecker

        public void SaveDictionary()
        {
            spellcheckerLocalStorage.Serialize(dictionaryFilePath);
        }

        private void InitializeDictionary()
        {
            if (IO.File.Exists(dictionaryFilePath))
            {
                // Lists missing from the file are replaced with empty ones before use, so the base
                // class gets collections it can add to.
                spellcheckerLocalStorage = ObjectExtensions.DeserializeFromFile<SpellcheckerLocalStorage>(dictionaryFilePath);

                if (spellcheckerLocalStorage.SpellingWords == null)
                {
                    spellcheckerLocalStorage.SpellingWords = [];
                }

                // AdditionalWords and IgnoreWords become the storage lists themselves, so AddWord
                // and AddIgnore change what SaveDictionary writes.
                LoadDictionaryWords(spellcheckerLocalStorage.SpellingWords);

                if (spellcheckerLocalStorage.IgnoreWords == null)
                {
                    spellcheckerLocalStorage.IgnoreWords = [];
                }

                IgnoreWords = spellcheckerLocalStorage.IgnoreWords;

                if (spellcheckerLocalStorage.SpellingSuggestions == null)
                {
                    spellcheckerLocalStorage.SpellingSuggestions = [];
                }

                // ToList makes a new list, so learned suggestions are copied back into the storage
                // object in AddSuggestion.
                AdditionalSpellingSuggestion = spellcheckerLocalStorage.SpellingSuggestions.ToList<ISpellingSuggestion>();
            }
            else
            {
                // With no file yet, an empty storage object is created and written out
                // immediately.
                spellcheckerLocalStorage = new SpellcheckerLocalStorage();
                SaveDictionary();
            }
        }

        private static string LocalDictionaryFilePath
        {
            get
            {
                // Folder is LocalApplicationData/solreTro/Spelling, created on demand each time
                // the path is read.
                string directoryPath = IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "solreTro", "Spelling");
                if (!IO.Directory.Exists(directoryPath))
                {
                    IO.Directory.CreateDirectory(directoryPath);
                }

                return IO.Path.Combine(directoryPath, "LocalSpellChecker.xml");
            }
        }
    }
}
