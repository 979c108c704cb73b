using System;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using CitationEditor;

namespace CitationEditor.Ribbon
{
    /// <summary>
    /// Members a user-options view binds to, supplied by its owning view model.
    /// </summary>
    public interface IUserOptionsHost
    {
        #region Properties

        /// <summary>
        /// Environment-manager storage source used to rebuild option templates.
        /// </summary>
        IWordEnvironmentManagerStorage WordEnvironmentManagerStorage { get; }

        /// <summary>
        /// Command used to reset cached environment settings.
        /// </summary>
        ICommand ResetSavedEnvironmentCommand { get; }

        /// <summary>
        /// Command invoked when user-options tab selection changes.
        /// </summary>
        ICommand TabControlSelectionChanged { get; }

        /// <summary>
        /// Command used to validate the configured API keys.
        /// </summary>
        ICommand ValidateApiKeysCommand { get; }

        /// <summary>
        /// Collection of font names available for selection.
        /// </summary>
        ObservableCollection<string> FontList { get; }

        /// <summary>
        /// Whether AI request options are visible.
        /// </summary>
        bool IsAIRequestVisible { get; }

        /// <summary>
        /// Whether API key validation is in progress.
        /// </summary>
        bool IsValidatingApiKeys { get; }

        #endregion
    }
}
