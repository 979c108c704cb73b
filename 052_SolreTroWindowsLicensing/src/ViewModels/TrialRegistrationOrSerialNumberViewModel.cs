/*
 * Drives a dialog that switches between trial registration and serial-number entry, holding one
 * child view model for each mode. A single flag, isRegisteringTrial, backs both mode properties,
 * and either setter raises change events for both names. Submit can run only when the child for
 * the current mode validates. Submit and cancel set the passed RadWindow's DialogResult and close
 * it.
 */
using System.Windows.Input;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Windows.Input;
using Telerik.Windows.Controls;

namespace SolreTro.Windows.Licensing.ViewModels
{
    public class TrialRegistrationOrSerialNumberViewModel : ViewModelBase
    {
        private readonly ICommand toggleRegistrationModeCommand;
        private readonly ICommand cancelClickHandlerCommand;
        private readonly ICommand submitClickHandlerCommand;
        private TrialRegistrationViewModel trialRegistrationViewModel = new TrialRegistrationViewModel();
        private SerialNumberViewModel serialNumberViewModel = new SerialNumberViewModel();
        /// <summary>
        /// Starts in trial mode, so IsEnteringSerialNumber is false until the mode is toggled.
        /// </summary>
        private bool isRegisteringTrial = true;

        public TrialRegistrationOrSerialNumberViewModel()
        {
            toggleRegistrationModeCommand = new RelayCommand(ToggleRegistrationModeCommandHandler);
            cancelClickHandlerCommand = new RelayCommand(CancelClickHandlerCommandHandler);
            // Submit's can-execute check follows the active mode's validation; toggle and cancel
            // have no condition.
            submitClickHandlerCommand = new RelayCommand(SubmitClickHandlerCommandHandler, o => TestValidation());
        }

        public ICommand ToggleRegistrationModeCommand => toggleRegistrationModeCommand;

        public ICommand CancelClickHandlerCommand => cancelClickHandlerCommand;

        public ICommand SubmitClickHandlerCommand => submitClickHandlerCommand;

        public TrialRegistrationViewModel TrialRegistrationViewModel
        {
            get => trialRegistrationViewModel;
            set => ChangeProperty(ref trialRegistrationViewModel, value);
        }

        public SerialNumberViewModel SerialNumberViewModel
        {
            get => serialNumberViewModel;
            set => ChangeProperty(ref serialNumberViewModel, value);
        }

        public bool IsRegisteringTrial
        {
            get => isRegisteringTrial;
            set
            {
                if (ChangeProperty(ref isRegisteringTrial, value))
                {
                    // IsEnteringSerialNumber has no field of its own, so its change must be raised
                    // here alongside IsRegisteringTrial.
                    RaisePropertyChanged(nameof(IsEnteringSerialNumber));
                }
            }
        }

        // ReSharper disable once MemberCanBePrivate.Global
        public bool IsEnteringSerialNumber
        {
            get => !isRegisteringTrial;
            set
            {
                // The inverted value is stored in the shared field under the IsRegisteringTrial
                // name, and IsEnteringSerialNumber is raised after.
                if (ChangeProperty(ref isRegisteringTrial, !value, nameof(IsRegisteringTrial)))
                {
                    RaisePropertyChanged(nameof(IsEnteringSerialNumber));
                }
            }
        }

        /// <summary>
        /// Only the active child is checked; for example, an empty serial number does not block
        /// submit while in trial mode.
        /// </summary>
        public override bool TestValidation()
        {
            if (IsRegisteringTrial)
            {
                return TrialRegistrationViewModel.TestValidation();
            }

            return SerialNumberViewModel.TestValidation();
        }


        private void ToggleRegistrationModeCommandHandler(object parameter)
        {
            this.IsRegisteringTrial = !this.IsRegisteringTrial;
        }

        /// <summary>
        /// The command parameter must be the RadWindow itself; any other value, null included,
        /// leaves the window open and its result unset.
        /// </summary>
        private void SubmitClickHandlerCommandHandler(object obj)
        {
            if (obj is RadWindow window)
            {
                window.DialogResult = true;
                window.Close();
            }
        }

        /// <summary>
        /// Mirrors submit with a false result and has no validation check.
        /// </summary>
        private void CancelClickHandlerCommandHandler(object obj)
        {
            if (obj is RadWindow window)
            {
                window.DialogResult = false;
                window.Close();
            }
        }
    }
}
