using System.Windows.Input;

namespace SolreTro.Windows.Controls
{
    public partial class FuzzyDate
    {
        #region Public Methods Members
        /// <summary>
        /// Focuses the qualifier editor for keyboard-only date entry.
        /// </summary>
        /// <seealso cref="FuzzyDate.FocusQualifierForKeyboardEntry()"/>
        public void FocusQualifierForKeyboardEntry()
        {
            // Ensures a value exists before focus moves, so the qualifier combo never shows an
            // empty selection; when both values are null this assigns a new default to both
            // FuzzyDateTimeOffset and EditFuzzyDateTimeOffset.
            this.GetOrCreateEditValueForKeyboardEntry();
            this.FocusQualifierEditor();
        }

        /// <summary>
        /// Processes a keyboard key for qualifier/date navigation.
        /// </summary>
        /// <param name="key">The key value.</param>
        /// <seealso cref="FuzzyDate.ProcessKeyboardKey(Key)"/>
        public void ProcessKeyboardKey(Key key)
        {
        }
        #endregion
    }
}
