/*
 * Carries no data of its own; the event itself is the signal.
 */
using System;

namespace CitationEditor.EventArguments
{
    public class StartSaveFileEventArgs : EventArgs
    {
        public StartSaveFileEventArgs() : base()
        {
        }
    }
}
