namespace SolreTro.Locations;

/// <summary>
/// Holds string constants that code refers to instead of display names.
/// </summary>
public static class ProgrammaticIds
{
    /// <summary>
    /// Each constant is the fixed identifier for one kind of source container; code compares stored
    /// type identifiers against these exact strings, so renaming a value breaks matching of
    /// existing records.
    /// </summary>
    public static class SourceContainerType
    {
        /// <summary>
        ///     The programmatic ID given to a source container that is a bag.
        /// </summary>
        public const string BagProgrammaticId = "Bag";

        /// <summary>
        ///     The programmatic ID given to a source container that is a binder.
        /// </summary>
        public const string BinderProgrammaticId = "Binder";

        /// <summary>
        ///     The programmatic ID given to a source container that is an envelope.
        /// </summary>
        public const string EnvelopeProgrammaticId = "Envelope";

        /// <summary>
        ///     The programmatic ID given to a source container that is a folder.
        /// </summary>
        public const string FolderProgrammaticId = "Folder";
    }
}
