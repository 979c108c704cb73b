/*
 * Event data carrying a quick-link command name, settable only here or in subclasses.
 */
using System;

namespace Obnonor.UIModule.Input;

public class QuickLinkCommandEventArgs : EventArgs
{
    public QuickLinkCommandEventArgs(string name)
    {
        Name = name;
    }

    public string Name { get; protected set; }
}
