namespace CitationEditor
{
    /// <summary>
    /// Event ids of the program's trace messages.
    /// </summary>
    internal enum EventIds
    {
        Exception = 1
    }
}
