/*
 * Keeps keyboard focus inside the property grid while its view model reports validation errors.
 */
using Obnonor.UIModule.ViewModels;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Obnonor.UIModule.Controls
{
    /// <summary>
    /// Interaction logic for PropertyGridControl.xaml
    /// </summary>
    public partial class PropertyGridControl : UserControl
    {
        public PropertyGridControl()
        {
            MetadataComboBoxEditorResources.EnsureLoaded();
            InitializeComponent();
        }

        /// <summary>
        /// The lost-focus command runs first so that HasErrors reflects the latest edit. If there
        /// are errors, the alert is shown and marking the event handled cancels the focus move.
        /// Without a property grid view model, the base behaviour applies instead.
        /// </summary>
        protected override void OnPreviewLostKeyboardFocus(KeyboardFocusChangedEventArgs e)
        {
            var vm = DataContext as PropertiesPaneControlViewModel;
            if (vm?.PropertyGridViewModel != null && e != null)
            {
                vm.PropertyGridViewModel.LostKeyboardFocusCommand?.Execute(this);
                if (vm.PropertyGridViewModel.HasErrors)
                {
                    vm.PropertyGridViewModel.AlertDialogCommand?.Execute(this);
                    e.Handled = true;
                }
                else
                {
                    e.Handled = false;
                }
            }
            else
            {
                base.OnPreviewLostKeyboardFocus(e);
            }
        }
    }
}
