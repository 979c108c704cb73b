namespace SolreTro.Windows.Dialogs
{
    /// <summary>
    /// The choice made in the Save Changes dialog of <see cref="WrappedRadWindow.SaveChangesConfirmWithResult"/>.
    /// </summary>
    public enum SaveChangesDialogResult
    {
        /// <summary>Save the changes, then go on.</summary>
        Save,

        /// <summary>Go on without saving.</summary>
        DontSave,

        /// <summary>Stop; nothing is saved or discarded.</summary>
        Cancel
    }
}
