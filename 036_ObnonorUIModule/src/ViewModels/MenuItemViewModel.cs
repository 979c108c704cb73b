/*
 * A bindable menu entry that holds its label, glyph template, icon glyph, command with parameter,
 * selection state and nested child entries. IsEnabled follows the attached command: the
 * property-change overrides move the CanExecuteChanged subscription from the old command to the
 * new one and read CanExecute again, and the handler reads it again whenever the command reports a
 * change.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using SolreTro.DataTypes.ViewModel;
using System.Windows.Input;
using System.Windows.Controls;

namespace Obnonor.UIModule.ViewModels
{
    public class MenuItemViewModel : ViewModelBase
    {
        #region Properties

        /// <summary>
        /// The collection instance is fixed, so a menu tree is built by adding children to it
        /// rather than by replacing it.
        /// </summary>
        public ICollection<MenuItemViewModel> MenuItemViewModels { get; } =
            new ObservableCollection<MenuItemViewModel>();

        public String Text
        {
            get => this.text;
            set => ChangeProperty(ref text, value, nameof(Text));
        } private String text;

        public ControlTemplate GlyphTemplate
        {
            get => this.glyphTemplate;
            set => ChangeProperty(ref glyphTemplate, value, nameof(GlyphTemplate));
        } private ControlTemplate glyphTemplate;

        public String IconGlyph
        {
            get => this.iconGlyph;
            set => ChangeProperty(ref iconGlyph, value, nameof(IconGlyph));
        } private String iconGlyph;

        public ICommand Command
        {
            get => this.command;
            set => ChangeProperty(ref command, value, nameof(Command));
        } private ICommand command;

        public Object CommandParameter
        {
            get => this.commandParameter;
            set => ChangeProperty(ref commandParameter, value, nameof(CommandParameter));
        } private Object commandParameter;

        public bool IsSelected
        {
            get => isSelected;
            set => ChangeProperty(ref isSelected, value, nameof(IsSelected));
        }
        private bool isSelected;

        public bool IsEnabled
        {
            get => isEnabled;
            set => ChangeProperty(ref isEnabled, value, nameof(IsEnabled));
        } private bool isEnabled;

        #endregion

        #region Methods

        /// <summary>
        /// Unhooks the outgoing command while Command still holds the old value, so a replaced
        /// command no longer updates this entry.
        /// </summary>
        protected override bool OnPropertyChanging(string propertyName)
        {
            // When the base returns true, this returns true at once and skips the unhook below.
            if (base.OnPropertyChanging(propertyName))
            {
                return true;
            }

            if (propertyName == nameof(Command))
            {
                if (Command != null)
                {
                    Command.CanExecuteChanged -= OnCommand_CanExecuteChanged;
                }
            }

            return false;
        }

        /// <summary>
        /// Subscribes to the incoming command and sets IsEnabled from its CanExecute, which is
        /// passed null rather than CommandParameter.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == nameof(Command))
            {
                if (Command != null)
                {
                    Command.CanExecuteChanged += OnCommand_CanExecuteChanged;
                    IsEnabled = Command.CanExecute(null);
                }
                else
                {
                    // An entry with no command is shown as disabled.
                    IsEnabled = false;
                }
            }
        }

        /// <summary>
        /// Reads the field, not the property; IsEnabled stays whatever was last set until the
        /// command raises this event again.
        /// </summary>
        private void OnCommand_CanExecuteChanged(object sender, EventArgs e)
        {
            if (command != null)
            {
                IsEnabled = command.CanExecute(null);
            }
        }


        #endregion
    }
}
