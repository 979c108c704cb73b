/*
 * Carries no data of its own; raising the event is the whole signal.
 */
using System;

namespace CitationEditor.EventArguments
{
    public class StartBackupFileEventArgs : EventArgs
    {
        public StartBackupFileEventArgs() : base()
        {
        }
    }
}
