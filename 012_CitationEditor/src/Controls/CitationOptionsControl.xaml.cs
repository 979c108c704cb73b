/*
 * Edits citation options: four flags for which parts to add (citation name, author, title, date),
 * a hide flag, a separator switch and a separator string, plus two enabled flags. All are
 * dependency properties so they can be bound. The separator is limited to one character from
 * AllowedPunctuationCharacters. Three paths check it: the CLR setter, the typed-text handler and
 * the paste handler. Each path judges input by its first character and reports rejections through
 * ShowInvalidSeparatorMessage. lastValidSeparator holds the last accepted separator so that a
 * rejected assignment can roll back to it.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using SolreTro.Windows.Reporting.Properties;

namespace CitationEditor.Controls
{
    public partial class CitationOptionsControl : UserControl
    {
        /// <summary>
        /// Reentrancy guard for the warning dialog. MessageBox.Show is modal and keeps pumping
        /// messages, so more keystrokes or pastes can arrive while it is open, and this flag stops
        /// them from opening a second dialog.
        /// </summary>
        private bool isShowingInvalidSeparatorMessage;
        /// <summary>
        /// Starts empty and is updated by the setter on each accepted or cleared value. A rejected
        /// assignment restores the property to this value.
        /// </summary>
        private string lastValidSeparator = string.Empty;

        public static readonly DependencyProperty CitationAddCitationNameProperty =
            DependencyProperty.Register(nameof(CitationAddCitationName), typeof(bool), typeof(CitationOptionsControl), new PropertyMetadata(false));

        public static readonly DependencyProperty CitationAddAuthorProperty =
            DependencyProperty.Register(nameof(CitationAddAuthor), typeof(bool), typeof(CitationOptionsControl), new PropertyMetadata(false));

        public static readonly DependencyProperty CitationAddTitleProperty =
            DependencyProperty.Register(nameof(CitationAddTitle), typeof(bool), typeof(CitationOptionsControl), new PropertyMetadata(false));

        public static readonly DependencyProperty CitationAddDateProperty =
            DependencyProperty.Register(nameof(CitationAddDate), typeof(bool), typeof(CitationOptionsControl), new PropertyMetadata(false));

        public static readonly DependencyProperty CitationHideProperty =
            DependencyProperty.Register(nameof(CitationHide), typeof(bool), typeof(CitationOptionsControl), new PropertyMetadata(false));

        public static readonly DependencyProperty CitationUseSeparatorProperty =
            DependencyProperty.Register(nameof(CitationUseSeparator), typeof(bool), typeof(CitationOptionsControl), new PropertyMetadata(false));

        public static readonly DependencyProperty CitationSeparatorProperty =
            DependencyProperty.Register(nameof(CitationSeparator), typeof(string), typeof(CitationOptionsControl), new PropertyMetadata(string.Empty));

        /// <summary>
        /// Defaults to true, unlike the content and separator flags above, which default to false.
        /// </summary>
        public static readonly DependencyProperty CitationSettingsEnabledProperty =
            DependencyProperty.Register(nameof(CitationSettingsEnabled), typeof(bool), typeof(CitationOptionsControl), new PropertyMetadata(true));

        public static readonly DependencyProperty CitationSeparatorEnabledProperty =
            DependencyProperty.Register(nameof(CitationSeparatorEnabled), typeof(bool), typeof(CitationOptionsControl), new PropertyMetadata(true));

        /// <summary>
        /// Whitelist for the separator character, including en and em dashes. Letters, digits and
        /// whitespace are not members, so they are always rejected.
        /// </summary>
        private static readonly HashSet<char> AllowedPunctuationCharacters = new HashSet<char>
        {
            ',',
            ';',
            ':',
            '.',
            '!',
            '?',
            '-',
            '–',
            '—',
            '(',
            ')',
            '[',
            ']',
            '{',
            '}',
            '/',
            '\\',
            '|',
            '\'',
            '"',
            '_',
            '+',
            '*',
            '#',
            '$',
            '%',
            '&',
            '=',
            '<',
            '>',
            '^'
        };

        public CitationOptionsControl()
        {
            this.InitializeComponent();
        }

        public bool CitationAddCitationName
        {
            get { return (bool)this.GetValue(CitationAddCitationNameProperty); }
            set { this.SetValue(CitationAddCitationNameProperty, value); }
        }

        public bool CitationAddAuthor
        {
            get { return (bool)this.GetValue(CitationAddAuthorProperty); }
            set { this.SetValue(CitationAddAuthorProperty, value); }
        }

        public bool CitationAddTitle
        {
            get { return (bool)this.GetValue(CitationAddTitleProperty); }
            set { this.SetValue(CitationAddTitleProperty, value); }
        }

        public bool CitationAddDate
        {
            get { return (bool)this.GetValue(CitationAddDateProperty); }
            set { this.SetValue(CitationAddDateProperty, value); }
        }

        public bool CitationHide
        {
            get { return (bool)this.GetValue(CitationHideProperty); }
            set { this.SetValue(CitationHideProperty, value); }
        }

        public bool CitationUseSeparator
        {
            get { return (bool)this.GetValue(CitationUseSeparatorProperty); }
            set { this.SetValue(CitationUseSeparatorProperty, value); }
        }

        /// <summary>
        /// Cuts any assignment down to at most one allowed character. For example, ";x" is stored
        /// as ";" and remembered as last valid. "a;" fails on 'a', so the value reverts to the
        /// previous valid one and the warning shows. Bindings that write the dependency property
        /// call SetValue directly and do not pass through this setter.
        /// </summary>
        public string CitationSeparator
        {
            get { return (string)this.GetValue(CitationSeparatorProperty); }
            set
            {
                // The ?? turns a null stored value into empty so the ordinal comparisons below can
                // treat it like any other string.
                string currentValue = (string)this.GetValue(CitationSeparatorProperty) ?? string.Empty;
                string newValue = value ?? string.Empty;

                // Null or empty clears the separator and forgets the last valid value, so a later
                // invalid entry rolls back to empty.
                if (newValue.Length == 0)
                {
                    this.SetValue(CitationSeparatorProperty, string.Empty);
                    this.lastValidSeparator = string.Empty;
                    return;
                }

                char candidate = newValue[0];
                if (char.IsWhiteSpace(candidate) || !AllowedPunctuationCharacters.Contains(candidate))
                {
                    // Restores the last accepted value only if the current value differs from it.
                    if (!string.Equals(currentValue, this.lastValidSeparator, System.StringComparison.Ordinal))
                    {
                        this.SetValue(CitationSeparatorProperty, this.lastValidSeparator);
                    }

                    this.ShowInvalidSeparatorMessage();
                    return;
                }

                // Only the first character is kept, and the rest of the input is dropped.
                string sanitizedCandidate = candidate.ToString();
                this.lastValidSeparator = sanitizedCandidate;

                if (!string.Equals(currentValue, sanitizedCandidate, System.StringComparison.Ordinal))
                {
                    this.SetValue(CitationSeparatorProperty, sanitizedCandidate);
                }
            }
        }

        public bool CitationSettingsEnabled
        {
            get { return (bool)this.GetValue(CitationSettingsEnabledProperty); }
            set { this.SetValue(CitationSettingsEnabledProperty, value); }
        }

        public bool CitationSeparatorEnabled
        {
            get { return (bool)this.GetValue(CitationSeparatorEnabledProperty); }
            set { this.SetValue(CitationSeparatorEnabledProperty, value); }
        }

        /// <summary>
        /// Runs before the text box inserts typed text, and setting Handled cancels the insertion.
        /// Only the first character of the composition is checked.
        /// </summary>
        private void CitationSeparatorTextBox_PreviewTextInput(object sender, System.Windows.Input.TextCompositionEventArgs e)
        {
            if (string.IsNullOrEmpty(e.Text))
            {
                return;
            }

            char inputChar = e.Text[0];
            if (char.IsWhiteSpace(inputChar) || !AllowedPunctuationCharacters.Contains(inputChar))
            {
                e.Handled = true;
                if (!this.isShowingInvalidSeparatorMessage)
                {
                    this.ShowInvalidSeparatorMessage();
                }
            }
        }

        /// <summary>
        /// Non-text data is cancelled outright and empty text is let through. Any other paste is
        /// accepted or cancelled based on its first character alone.
        /// </summary>
        private void CitationSeparatorTextBox_OnPaste(object sender, DataObjectPastingEventArgs e)
        {
            if (!e.DataObject.GetDataPresent(DataFormats.Text))
            {
                e.CancelCommand();
                if (!this.isShowingInvalidSeparatorMessage)
                {
                    this.ShowInvalidSeparatorMessage();
                }

                return;
            }

            string pastedText = e.DataObject.GetData(DataFormats.Text) as string ?? string.Empty;

            if (string.IsNullOrEmpty(pastedText))
            {
                return;
            }

            char pastedChar = pastedText[0];
            if (char.IsWhiteSpace(pastedChar) || !AllowedPunctuationCharacters.Contains(pastedChar))
            {
                e.CancelCommand();
                if (!this.isShowingInvalidSeparatorMessage)
                {
                    this.ShowInvalidSeparatorMessage();
                }
            }
        }

        /// <summary>
        /// Returns at once if a dialog is already open. The finally block clears the flag even if
        /// Show throws, so later warnings are not blocked for good.
        /// </summary>
        private void ShowInvalidSeparatorMessage()
        {
            if (this.isShowingInvalidSeparatorMessage)
            {
                return;
            }

            this.isShowingInvalidSeparatorMessage = true;
            try
            {
                MessageBox.Show(
                    SolreTro.Windows.Reporting.Properties.Resources.CitationSeparatorInvalidMessage,
                    SolreTro.Windows.Reporting.Properties.Resources.CitationSeparatorText,
                    MessageBoxButton.OK,
                    MessageBoxImage.Warning);
            }
            finally
            {
                this.isShowingInvalidSeparatorMessage = false;
            }
        }
    }
}
