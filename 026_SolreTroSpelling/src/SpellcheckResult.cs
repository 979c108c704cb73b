/*
 * Defines a closed set of five spellcheck outcomes, each with a fixed id and a description taken
 * from the resources. The private constructor means the only instances are those in the cached
 * list, which is built once under a lock. Every named property looks its instance up in that list
 * by id, so repeated reads return the same object and callers such as Spellchecker.Spell can
 * compare results with ==.
 */
using System.Collections.Generic;
using System.Linq;

namespace SolreTro.Spelling
{
    public class SpellcheckResult
    {
        /// <summary>
        /// Ids serve as lookup keys for GetSpellcheckResult and as the last part of TagText.
        /// </summary>
        public static readonly string NotDoneProgrammaticId = "NotDone";
        public static readonly string CorrectProgrammaticId = "Correct";
        public static readonly string NotCorrectProgrammaticId = "NotCorrect";
        public static readonly string SystemFixedProgrammaticId = "SystemFixed";
        public static readonly string IgnoreProgrammaticId = "Ignore";
        private static readonly object SpellcheckResultsLock = new();
        private static IReadOnlyList<SpellcheckResult> spellcheckResults;

        private SpellcheckResult(string programmaticId, string description)
        {
            ProgrammaticId = programmaticId;
            Description = description;
        }

        public static IReadOnlyList<SpellcheckResult> SpellcheckResults
        {
            get
            {
                // Double-checked creation: the outer null test avoids taking the lock once the
                // list exists, and the inner test stops a thread that waited on the lock from
                // building it a second time.
                if (spellcheckResults == null)
                {
                    lock (SpellcheckResultsLock)
                    {
                        if (spellcheckResults == null)
                        {
                            spellcheckResults = new List<SpellcheckResult>()
                            {
                                new SpellcheckResult(NotDoneProgrammaticId, Properties.Resources.NotDoneText),
                                new SpellcheckResult(CorrectProgrammaticId, Properties.Resources.CorrectText),
                                new SpellcheckResult(NotCorrectProgrammaticId, Properties.Resources.NotCorrectText),
                                new SpellcheckResult(SystemFixedProgrammaticId, Properties.Resources.SystemFixedText),
                                new SpellcheckResult(IgnoreProgrammaticId, Properties.Resources.IgnoreText)
                            }.AsReadOnly();
                        }
                    }
                }

                return spellcheckResults;
            }
        }

        public static string DefaultSpellcheckResultProgrammaticId => NotDoneProgrammaticId;

        public static SpellcheckResult DefaultSpellcheckResult => GetSpellcheckResult(DefaultSpellcheckResultProgrammaticId);

        public static SpellcheckResult Correct => GetSpellcheckResult(CorrectProgrammaticId);

        public static SpellcheckResult Ignore => GetSpellcheckResult(IgnoreProgrammaticId);

        public static SpellcheckResult NotDone => GetSpellcheckResult(NotDoneProgrammaticId);

        public static SpellcheckResult NotCorrect => GetSpellcheckResult(NotCorrectProgrammaticId);

        public static SpellcheckResult SystemFixed => GetSpellcheckResult(SystemFixedProgrammaticId);

        public string ProgrammaticId { get; }

        public string Description { get; }

        /// <summary>
        /// Tag form is a semicolon, SpellcheckResult, a bar and the id, for example
        /// ;SpellcheckResult|Correct; ToString returns the same text.
        /// </summary>
        internal string TagText => $";SpellcheckResult|{ProgrammaticId}";

        public static SpellcheckResult GetSpellcheckResult(string programmaticId)
        {
            // Null or empty ids give null, and an id not in the list also gives null through
            // FirstOrDefault.
            if (string.IsNullOrEmpty(programmaticId))
            {
                return null;
            }

            return SpellcheckResults.FirstOrDefault(o => o.ProgrammaticId == programmaticId);
        }

        public override string ToString()
        {
            return TagText;
        }
    }
}
