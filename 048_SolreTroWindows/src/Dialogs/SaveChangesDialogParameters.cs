namespace SolreTro.Windows.Dialogs
{
    /// <summary>
    /// Texts shown by the Save Changes dialog of <see cref="WrappedRadWindow.SaveChangesConfirmWithResult"/>;
    /// any of them may be null.
    /// </summary>
    public sealed class SaveChangesDialogParameters
    {
        /// <summary>
        /// Gets or sets the header content.
        /// </summary>
        public string? Header
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the main text.
        /// </summary>
        public string? Message
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the label of the save button.
        /// </summary>
        public string? SaveButtonContent
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the label of the don't-save button.
        /// </summary>
        public string? DontSaveButtonContent
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the label of the cancel button.
        /// </summary>
        public string? CancelButtonContent
        {
            get;
            set;
        }
    }
}
