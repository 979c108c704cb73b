/*
 * Payload with one settable file path that may stay null.
 */
using System;

namespace CitationEditor.EventArguments
{
    public class FileEventArgs : EventArgs
    {
        public string? FilePath { get; set; }
    }
}
