/*
 * Immutable payload pairing a message with a success flag, both set once in the constructor; it
 * holds no citation itself.
 */
using System;

namespace CitationEditor.EventArguments
{
    public class NewCitationSelectedEventArgs : EventArgs
    {
        public NewCitationSelectedEventArgs(string message, bool isSuccess)
        {
            Message = message;
            IsSuccess = isSuccess;
        }

        public string Message { get; }
        public bool IsSuccess { get; }
    }
}
