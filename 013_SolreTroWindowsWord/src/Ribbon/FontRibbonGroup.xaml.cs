/*
 * Ribbon group that exposes a command for changing the letter case of the selected text. When run,
 * the command reads the item chosen in ChangeSelectedTextGallery and parses that item's Tag as a
 * ChangeTextCaseTo value. It applies the result through the active document editor of the
 * RadRichTextBox passed as the command parameter, then clears the gallery selection.
 */
using System;
using System.Windows;
using System.Windows.Input;

using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Primitives;

using SolreTro.Extensions;
using SolreTro.OpenXml.Office.Word.TelerikExtension;
using SolreTro.Windows.Input;

namespace SolreTro.Windows.Word.Ribbon
{
    /// <summary>
    /// Interaction logic for FontRibbonGroup.xaml
    /// </summary>
    public partial class FontRibbonGroup : RadRibbonGroup
    {
        public static readonly DependencyProperty ChangeTextCaseCommandProperty =
            DependencyProperty.Register(nameof(ChangeTextCaseCommand), typeof(ICommand), typeof(FontRibbonGroup));
        public ICommand ChangeTextCaseCommand
        {
            get => (ICommand)GetValue(ChangeTextCaseCommandProperty);
            set => SetValue(ChangeTextCaseCommandProperty, value);
        }

        public FontRibbonGroup()
        {
            // Assigned before InitializeComponent so that XAML bindings find the command already
            // set; CanExecute always returns true.
            ChangeTextCaseCommand = new RelayCommand(ExecuteChangeTextCaseCommand, o => { return true; });

            InitializeComponent();
        }

        private void ExecuteChangeTextCaseCommand(object obj)
        {
            // Any parameter that is not a RadRichTextBox, including null, makes the command do
            // nothing.
            if (obj is RadRichTextBox richTextBox)
            {
                if (ChangeSelectedTextGallery.SelectedItem is RadGalleryItem item)
                {
                    // A Tag that does not parse skips the case change, but the selection below is
                    // still cleared.
                    if (Enum.TryParse(item.Tag.ToString(), out ChangeTextCaseTo caseType))
                    {
                        richTextBox.ActiveDocumentEditor.ChangeSelectedTextCase(caseType);
                    }

                    ChangeSelectedTextGallery.SelectedItem = null;
                }
            }
        }
    }
}
