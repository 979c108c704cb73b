/*
 * Common state of a located piece of text: its page, raw text, user and system corrections,
 * autofix score and spellcheck outcome, with change notification for bindings. TextDetail chooses
 * the text that is shown from the corrections and the raw text. The spellcheck outcome is held as
 * an id, and the object resolved from that id is cached. Public setters raise PropertyChanged with
 * their property name, while the UpdateInternal methods change the text fields without raising it.
 */
using System;
using System.ComponentModel;

using SolreTro.Spelling;

namespace SolreTro.Documents.Pdf.PdfAnnotation
{
    public abstract class TextLocationDetailBase : INotifyPropertyChanged
    {
        private string text;

        private int pageNumber;


        private SpellcheckResult spellcheckResult;

        private string spellcheckResultResult;

        private int autoFixConfidenceScore;

        private string userModifiedText;

        private string systemModifiedText;

        private bool systemModifiedTextUserDefined;

        protected TextLocationDetailBase()
        {
            this.Guid = Guid.NewGuid();
            // A new item starts with the default spellcheck id and no cached result, so the first
            // read of SpellcheckResult resolves the id.
            spellcheckResultResult = SpellcheckResult.DefaultSpellcheckResultProgrammaticId;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        public Guid Guid { get; set; }

        public string Text
        {
            get
            {
                return this.text;
            }

            set
            {
                this.text = value;
                this.OnPropertyChanged(nameof(Text));
            }
        }

        public int PageNumber
        {
            get
            {
                return pageNumber;
            }

            set
            {
                pageNumber = value;
                this.OnPropertyChanged(nameof(PageNumber));
            }
        }


        public string SpellcheckerResultProgrammaticId
        {
            get
            {
                return spellcheckResultResult;
            }

            set
            {
                this.spellcheckResultResult = value;
                // Clearing the cache forces SpellcheckResult to look up the new id on its next
                // read instead of returning the old object.
                this.spellcheckResult = null;
                this.OnPropertyChanged(nameof(SpellcheckerResultProgrammaticId));
            }
        }

        public int AutoFixConfidenceScore
        {
            get
            {
                return autoFixConfidenceScore;
            }

            set
            {
                autoFixConfidenceScore = value;
                this.OnPropertyChanged(nameof(AutoFixConfidenceScore));
            }
        }

        public string UserModifiedText
        {
            get
            {
                return userModifiedText;
            }

            set
            {
                userModifiedText = value;
                this.OnPropertyChanged(nameof(UserModifiedText));
            }
        }

        public string SystemModifiedText
        {
            get
            {
                return systemModifiedText;
            }

            set
            {
                systemModifiedText = value;
                this.OnPropertyChanged(nameof(SystemModifiedText));
            }
        }

        public bool SystemModifiedTextUserDefined
        {
            get
            {
                return systemModifiedTextUserDefined;
            }

            set
            {
                systemModifiedTextUserDefined = value;
                this.OnPropertyChanged(nameof(SystemModifiedTextUserDefined));
            }
        }

        public SpellcheckResult SpellcheckResult
        {
            get
            {
                // A null lookup result is not cached, so the lookup runs again on each read until
                // it returns an object.
                if (this.spellcheckResult == null)
                {
                    this.spellcheckResult = SpellcheckResult.GetSpellcheckResult(this.SpellcheckerResultProgrammaticId);
                }

                return this.spellcheckResult;
            }

            set
            {
                // Stores only the id and drops the cache, so a later read returns whatever
                // GetSpellcheckResult gives for that id. The value must not be null, because its
                // ProgrammaticId is read.
                this.SpellcheckerResultProgrammaticId = value.ProgrammaticId;
            }
        }

        public virtual string TextDetail
        {
            get
            {
                // The order of precedence is user text, then system text, then raw text, with
                // empty strings counting as absent. For example, user "", system "Total" and raw
                // "Tota1" give "Total".
                if (string.IsNullOrEmpty(this.UserModifiedText))
                {
                    if (string.IsNullOrEmpty(this.SystemModifiedText))
                    {
                        return this.Text;
                    }

                    return this.SystemModifiedText;
                }

                return this.UserModifiedText;
            }
        }

        /// <summary>
        /// Writes the field without raising PropertyChanged, so bound views are not notified of
        /// this change.
        /// </summary>
        public void UpdateInternalText(string updatedText)
        {
            this.text = updatedText;
        }

        public void UpdateInternalUserModifiedText(string updatedText)
        {
            this.userModifiedText = updatedText;
        }

        /// <summary>
        /// Unlike the other two silent writers this one is internal, so only code in this assembly
        /// can change system text without notification.
        /// </summary>
        internal void UpdateInternalSystemText(string updatedText)
        {
            this.systemModifiedText = updatedText;
        }

        protected void OnPropertyChanged(string name)
        {
            // With no subscribers the event is null and nothing is raised.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}
