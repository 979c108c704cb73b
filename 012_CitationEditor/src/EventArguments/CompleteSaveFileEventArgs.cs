/*
 * Immutable payload pairing a message with a success flag, both fixed by the constructor.
 */
using System;

namespace CitationEditor.EventArguments
{
    public class CompleteSaveFileEventArgs : EventArgs
    {
        public CompleteSaveFileEventArgs(string message, bool isSuccess)
        {
            Message = message;
            IsSuccess = isSuccess;
        }

        public string Message { get; }
        public bool IsSuccess { get; }
    }
}
