namespace SolreTro.Windows.Word.Styles
{
    using Telerik.Windows.Controls;
    using Telerik.Windows.Documents.Model.Styles;

    /// <summary>StyleDefinitionSetting.</summary>
    public class StyleDefinitionSettings
    {
        #region Public Properties

        /// <summary>Gets or sets StyleDefinition.</summary>
        public StyleDefinition StyleDefinition { get; set; }

        /// <summary>Gets or sets RadRichTextBox.</summary>
        public RadRichTextBox RadRichTextBox { get; set; }

        /// <summary>Gets or sets a value indicating whether NewStyleOnly.</summary>
        public bool NewStyleOnly { get; set; }
        #endregion Public Properties
    }
}
