using System;

namespace SolreTro.Windows.Controls
{
    /// <summary>
    /// Data of <see cref="FuzzyDate.CommitRequested"/>: whether the keyboard commit asks to move to
    /// the next field, and whether a handler took care of it.
    /// </summary>
    public class FuzzyDateKeyboardCommitEventArgs : EventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="FuzzyDateKeyboardCommitEventArgs"/> class.
        /// </summary>
        /// <param name="moveToNextField">Whether the commit asks to move to the next field.</param>
        public FuzzyDateKeyboardCommitEventArgs(bool moveToNextField)
        {
            MoveToNextField = moveToNextField;
        }

        /// <summary>
        /// Gets a value indicating whether the commit asks to move to the next field.
        /// </summary>
        public bool MoveToNextField { get; }

        /// <summary>
        /// Gets or sets a value indicating whether a handler dealt with the commit; the control
        /// then keeps focus where it is.
        /// </summary>
        public bool Handled { get; set; }
    }
}
