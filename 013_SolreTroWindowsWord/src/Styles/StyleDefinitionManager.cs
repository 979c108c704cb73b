/*
 * Walks the user through up to three dialogs to produce a StyleDefinition for a RadRichTextBox. A
 * confirmation first decides between creating a new style and editing the supplied one. The
 * formatting properties dialog then builds the style inside its own document, and an
 * additional-settings dialog finally wraps the result. Null comes back when the user declines in
 * new-only mode, or when the formatting dialog's document holds no custom style. One properties
 * dialog instance is created lazily and reused for every call.
 */
namespace SolreTro.Windows.Word.Styles
{
    using System;
    using System.Linq;

    using Dialogs;
    using Telerik.Windows.Controls;
    using Telerik.Windows.Controls.RichTextBoxUI.Dialogs;
    using Telerik.Windows.Documents.Model.Styles;
    using Telerik.Windows.Documents.UI;
    using Telerik.Windows.Documents.UI.Extensibility;

    using Properties;

    /// <summary>Style Definition Manager, has to be used by the Radrichtextbox ele.</summary>
    public class StyleDefinitionManager
    {
        private StyleFormattingPropertiesDialog styleFormattingPropertiesDialog;

        /// <summary>Gets StyleFormattingPropertiesDialog.</summary>
        public StyleFormattingPropertiesDialog StyleFormattingPropertiesDialog
        {
            get
            {
                // Created on first access and kept for the lifetime of the manager.
                return this.styleFormattingPropertiesDialog ??= new();
            }
        }

        #region Public Methods

        /// <summary>
        /// Manage the style definition settings, Ask to create a new style or edit the style with the give properties.
        /// </summary>
        /// <param name="styleDefinitionSettings"><see cref="StyleDefinitionSettings"/>.</param>
        /// <returns>StyleDefinition Value and additional settings.</returns>
        public StyleDefinition ManageStyleDefinition(StyleDefinitionSettings styleDefinitionSettings)
        {
            if (styleDefinitionSettings == null)
            {
                throw new ArgumentNullException(nameof(styleDefinitionSettings));
            }

            if (styleDefinitionSettings.RadRichTextBox == null)
            {
                throw new ArgumentNullException("RadRichTextBox");
            }

            DialogParameters dialogParameters = new();

            // In new-only mode the question is yes or no. The note that a default style cannot be
            // changed is appended only when a StyleDefinition was supplied.
            if (styleDefinitionSettings.NewStyleOnly)
            {
                dialogParameters.OkButtonContent = Resources.Yes;
                dialogParameters.CancelButtonContent = Resources.No;

                dialogParameters.Content = styleDefinitionSettings.StyleDefinition == null
                    ? Resources.DoYouWantToCreateANewStyle
                    : Resources.DoYouWantToCreateANewStyle + " " + Resources.ADefaultStyleCanNotBeChanged;
            }
            else
            {
                // Here the OK button means a new style and Cancel means editing. The supplied
                // style's DisplayName is formatted into the question, so StyleDefinition must not
                // be null on this path.
                dialogParameters.OkButtonContent = Resources.NewStyle;
                dialogParameters.CancelButtonContent = Resources.EditStyle;
                dialogParameters.Content = string.Format(Resources.DoYouWantToCreate_ANewStyleOrEditTheGivenStyle, styleDefinitionSettings.StyleDefinition.DisplayName);
            }

            // True is taken as the choice to create a new style.
            var isCreatingNewStyle = WrappedRadWindow.ConfirmWithResult(dialogParameters);

            StyleFormattingPropertiesDialogSettings settings;

            // There are three outcomes. A new style starts from character-style settings.
            // Declining outside new-only mode edits the supplied style. Declining in new-only mode
            // returns null without showing more dialogs.
            if (isCreatingNewStyle)
            {
                settings = new StyleFormattingPropertiesDialogSettings(StyleType.Character);
            }
            else if (!styleDefinitionSettings.NewStyleOnly)
            {
                settings = new StyleFormattingPropertiesDialogSettings(styleDefinitionSettings.StyleDefinition);
            }
            else
            {
                return null;
            }

            // Chooses the dialog context. List and numbering styles get the list header when being
            // created and the modify header otherwise. Other new styles use the create header,
            // with a paragraph-specific constructor or one that takes the style type. Other edits
            // pass the definition itself under the modify header.
            var styleFormattingPropertiesDialogContext = settings.IsListStyle || settings.StyleType == StyleType.Numbering
                                                             ? settings.CreateNew
                                                                   ? new StyleFormattingPropertiesDialogContext(LocalizationManager.GetString("Documents_StyleFormattingPropertiesDialog_DefineNewListStyle"), StyleType.Numbering, styleDefinitionSettings.RadRichTextBox)
                                                                   : new StyleFormattingPropertiesDialogContext(LocalizationManager.GetString("Documents_StyleFormattingPropertiesDialog_ModifyStyleHeader"), settings.ListStyle, styleDefinitionSettings.RadRichTextBox)
                                                             : settings.CreateNew
                                                                   ? settings.StyleType == StyleType.Paragraph
                                                                         ? new StyleFormattingPropertiesDialogContext(LocalizationManager.GetString("Documents_StyleFormattingPropertiesDialog_CreateStyleHeader"), styleDefinitionSettings.RadRichTextBox)
                                                                         : new StyleFormattingPropertiesDialogContext(LocalizationManager.GetString("Documents_StyleFormattingPropertiesDialog_CreateStyleHeader"), settings.StyleType, styleDefinitionSettings.RadRichTextBox)
                                                                   : new StyleFormattingPropertiesDialogContext(LocalizationManager.GetString("Documents_StyleFormattingPropertiesDialog_ModifyStyleHeader"), settings.StyleDefinition, styleDefinitionSettings.RadRichTextBox);

            StyleFormattingPropertiesDialog.ShowDialog(styleFormattingPropertiesDialogContext);
            // The result is read from the context's document right after the dialog call, taking
            // its first custom style.
            StyleDefinition styleDefinition = styleFormattingPropertiesDialogContext.Document.StyleRepository.FirstOrDefault(o => o.IsCustom);

            if (styleDefinition == null)
            {
                return null;
            }

            // The found style is removed from the dialog document's repository before being handed
            // on.
            styleFormattingPropertiesDialogContext.Document.StyleRepository.Remove(styleDefinition);

            var context = new ViewModels.StyleDefinitionAdditionalSettingsViewModel { StyleDefinition = styleDefinition };
            StyleDefinitionAdditionalSettings styleDefinitionAdditionalSettings = new StyleDefinitionAdditionalSettings { DataContext = context };
            // Confirming returns whatever StyleDefinition the view model holds at that point.
            // Declining still returns the style found above rather than null.
            if (WrappedRadWindow.ConfirmWithResult(new DialogParameters { Content = styleDefinitionAdditionalSettings }))
            {
                return context.StyleDefinition;
            }

            return styleDefinition;
        }
        #endregion Public Methods
    }
}
