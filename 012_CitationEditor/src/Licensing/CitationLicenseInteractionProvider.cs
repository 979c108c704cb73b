/*
 * Resolves licensing problems raised by the licensing layer by showing registration dialogs or
 * alerts on the WPF UI thread, and tells the caller whether to retry. HandleAsync sends
 * registration-type issues and exceptions into the dialog flow; expired licenses and unknown issue
 * types fail without any prompt. The dialog flow first tries a silent reactivation from a
 * trial-info JSON file in the roaming application data folder, then offers up to five interactive
 * rounds. A flag set when the user dismisses the dialog blocks later automatic prompts until a
 * dialog success or an explicit manual request clears it. After success, the local license is read
 * again and, for a trial, backfilled into the trial-info file if none exists.
 */
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using CitationEditor.Helpers;
using CitationEditor.Ribbon;
using CitationEditor.Startup;
using Telerik.Windows.Controls;
using SolreTro.Licensing;
using SolreTro.Windows.Licensing;
using SolreTro.Windows.Licensing.ViewModels;
using SolreTro.Windows.Dialogs;
using System.Windows;
using System.Text.Json;
using System.Windows.Threading;

namespace CitationEditor.Licensing
{
    /// <summary>
    /// The suppression flag lives on the instance, so suppression lasts only as long as the same
    /// object is reused.
    /// </summary>
    internal sealed class CitationLicenseInteractionProvider : ILicenseInteractionProvider
    {
        #region Private Fields

        /// <summary>
        /// Upper bound on interactive dialog rounds per call of ShowLicenseRegistrationDialog; the
        /// silent recovery attempt before the loop does not count toward it.
        /// </summary>
        private const int MaximumRegistrationAttempts = 5;

        private readonly ILicensing licensing;
        private readonly ILicenseDiagnosticsSink diagnostics;
        /// <summary>
        /// Set when the user cancels the dialog; while true, HandleRegistrationAsync fails at once
        /// without prompting. Cleared by a successful activation inside the dialog loop and by
        /// ShowManualRegistrationDialogAsync. HandleExceptionAsync does not check it.
        /// </summary>
        private bool registrationDialogSuppressed;

        #endregion

        #region Constructors

        /// <summary>
        /// Both dependencies are required; a null argument throws ArgumentNullException.
        /// </summary>
        public CitationLicenseInteractionProvider(ILicensing licensing, ILicenseDiagnosticsSink diagnostics)
        {
            this.licensing = licensing ?? throw new ArgumentNullException(nameof(licensing));
            this.diagnostics = diagnostics ?? throw new ArgumentNullException(nameof(diagnostics));
        }

        #endregion

        #region ILicenseInteractionProvider Implementation

        /// <summary>
        /// Result contract: Success and ShouldRetry both true, with UpdatedLocalLicense set, means
        /// a license was activated and the caller can validate again; Success false with
        /// ShouldRetry false carries a message for the caller instead.
        /// </summary>
        public async Task<LicenseInteractionResult> HandleAsync(LicenseInteractionContext context, CancellationToken cancellationToken)
        {
            switch (context.IssueType)
            {
                case LicenseIssueType.LicenseNotRegistered:
                case LicenseIssueType.LicenseInvalid:
                case LicenseIssueType.LicenseNeedsActivation:
                    return await HandleRegistrationAsync(cancellationToken).ConfigureAwait(false);

                case LicenseIssueType.Exception:
                    return await HandleExceptionAsync(context.Exception, cancellationToken).ConfigureAwait(false);

                // Expired licenses get no dialog; the failure message is the online validation
                // reason, or null when no online result was supplied.
                case LicenseIssueType.LicenseExpired:
                default:
                    return new LicenseInteractionResult
                    {
                        Success = false,
                        ShouldRetry = false,
                        FailureMessage = context.OnlineValidationResult?.InvalidReason
                    };
            }
        }

        /// <summary>
        /// Empty or whitespace messages and an already cancelled token skip the alert; the token is
        /// checked only before dispatching, not while the alert is open.
        /// </summary>
        public async Task ShowAlertAsync(string message, CancellationToken cancellationToken)
        {
            if (string.IsNullOrWhiteSpace(message))
            {
                return;
            }

            if (cancellationToken.IsCancellationRequested)
            {
                return;
            }

            await RunOnUiThreadAsync(() => ShowAlert(message)).ConfigureAwait(false);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Shared by the three registration-related issue types.
        /// </summary>
        private async Task<LicenseInteractionResult> HandleRegistrationAsync(CancellationToken cancellationToken)
        {
            if (this.registrationDialogSuppressed)
            {
                this.diagnostics.LogInfo("License registration dialog suppressed for this session.");
                return new LicenseInteractionResult 
                { 
                    Success = false, 
                    ShouldRetry = false, 
                    FailureMessage = Properties.Resources.LicensePromptSuppressedText 
                };
            }

            // The dialog flow returns false on dismissal, on exhausted attempts or on
            // cancellation; all three map to the same not-licensed result.
            if (!await ShowLicenseRegistrationDialogAsync(cancellationToken).ConfigureAwait(false))
            {
                return new LicenseInteractionResult 
                { 
                    Success = false, 
                    ShouldRetry = false, 
                    FailureMessage = Properties.Resources.NotLicensedAlertText 
                };
            }

            // Read again after activation so the returned UpdatedLocalLicense reflects the state
            // the dialog flow left behind.
            ILocalLicenseInformation refreshed = this.licensing.GetLocalLicenseInformation();
            // Backfill does file IO, so it runs on the thread pool; it catches its own exceptions,
            // but a token cancelled before the task starts makes the await throw an
            // OperationCanceledException.
            await Task.Run(() => BackfillTrialRegistrationInfo(refreshed), cancellationToken).ConfigureAwait(false);

            return new LicenseInteractionResult
            {
                Success = true,
                ShouldRetry = true,
                UpdatedLocalLicense = refreshed
            };
        }

        /// <summary>
        /// Shows the exception message, deletes the local license file and then offers the dialog,
        /// without checking the suppression flag.
        /// </summary>
        private async Task<LicenseInteractionResult> HandleExceptionAsync(Exception exception, CancellationToken cancellationToken)
        {
            if (exception != null)
            {
                await ShowAlertAsync(exception.Message, cancellationToken).ConfigureAwait(false);
            }

            // Deletion comes before the dialog, so a dismissed dialog leaves the machine without a
            // local license file.
            await Task.Run(() => DeleteCurrentLicenseFile(), cancellationToken).ConfigureAwait(false);

            if (!await ShowLicenseRegistrationDialogAsync(cancellationToken).ConfigureAwait(false))
            {
                return new LicenseInteractionResult 
                { 
                    Success = false, 
                    ShouldRetry = false, 
                    FailureMessage = Properties.Resources.NotLicensedAlertText 
                };
            }

            ILocalLicenseInformation refreshed = this.licensing.GetLocalLicenseInformation();
            await Task.Run(() => BackfillTrialRegistrationInfo(refreshed), cancellationToken).ConfigureAwait(false);

            return new LicenseInteractionResult
            {
                Success = true,
                ShouldRetry = true,
                UpdatedLocalLicense = refreshed
            };
        }

        /// <summary>
        /// Returns whether activation succeeded. Activation exceptions are caught inside the dialog
        /// loop, so they lead to false here rather than propagating.
        /// </summary>
        public async Task<bool> ShowManualRegistrationDialogAsync()
        {
            // An explicit request from the user always clears any suppression
            // set earlier in the session so the dialog is shown again.
            this.registrationDialogSuppressed = false;
            this.diagnostics.LogInfo("Manual license registration dialog requested by user.");

            bool registered = await ShowLicenseRegistrationDialogAsync(CancellationToken.None).ConfigureAwait(false);

            if (registered)
            {
                ILocalLicenseInformation refreshed = this.licensing.GetLocalLicenseInformation();
                await Task.Run(() => BackfillTrialRegistrationInfo(refreshed), CancellationToken.None).ConfigureAwait(false);
                this.diagnostics.LogInfo("Manual license registration succeeded.");
            }
            else
            {
                this.diagnostics.LogWarning("Manual license registration dialog exited without activation.");
            }

            return registered;
        }

        private async Task<bool> ShowLicenseRegistrationDialogAsync(CancellationToken cancellationToken)
        {
            // Marshals the whole blocking dialog loop onto the UI thread; with
            // ConfigureAwait(false) the caller may resume on a pool thread.
            return await this.RunOnUiThreadAsync<bool>(() => ShowLicenseRegistrationDialog(cancellationToken))
                .ConfigureAwait(false);
        }

        /// <summary>
        /// Runs synchronously on the UI thread. Returns true on the first valid activation, and
        /// false when the user cancels a dialog, the token is cancelled between rounds, or five
        /// rounds fail. A dismissal sets the suppression flag; a success from the loop clears it,
        /// while a silent recovery success leaves it unchanged.
        /// </summary>
        private bool ShowLicenseRegistrationDialog(CancellationToken cancellationToken)
        {
            int attempts = 0;
            // Read once; the same snapshot drives silent recovery, prefill and serial reuse in
            // every round.
            TrialRegistrationInfo savedTrialInfo = LoadTrialRegistrationInfo();

            if (savedTrialInfo != null)
            {
                // Only whether a serial was saved is logged, not its value.
                string serialState = string.IsNullOrEmpty(savedTrialInfo.SerialNumber) ? "<none>" : "<redacted>";
                this.diagnostics.LogVerbose($"ShowLicenseRegistrationDialog: Loaded trial info - Email={savedTrialInfo.EmailAddress}, Serial={serialState}");
            }

            // Silent recovery needs both a saved serial and a saved email, and missing names
            // become empty strings. A failed result or an exception here is only logged, and
            // control falls through to the interactive loop.
            if (savedTrialInfo != null && !string.IsNullOrWhiteSpace(savedTrialInfo.SerialNumber) && !string.IsNullOrWhiteSpace(savedTrialInfo.EmailAddress))
            {
                try
                {
                    ILocalLicenseInformation recoveryResult = this.licensing.Activate(
                        savedTrialInfo.SerialNumber,
                        savedTrialInfo.EmailAddress,
                        savedTrialInfo.FirstName ?? string.Empty,
                        savedTrialInfo.LastName ?? string.Empty);

                    if (recoveryResult != null && recoveryResult.IsValid)
                    {
                        this.diagnostics.LogVerbose("ShowLicenseRegistrationDialog: Automatic license recovery successful.");
                        return true;
                    }
                    else
                    {
                        this.diagnostics.LogVerbose($"ShowLicenseRegistrationDialog: Automatic recovery failed - {recoveryResult?.InvalidReason}");
                    }
                }
                catch (Exception ex)
                {
                    this.diagnostics.LogError("ShowLicenseRegistrationDialog: Automatic recovery error.", ex);
                }
            }

            // Each round counts as an attempt whether it ends in an invalid result or an
            // exception; cancellation is checked only between rounds, because ShowDialog blocks.
            while (attempts < MaximumRegistrationAttempts && !cancellationToken.IsCancellationRequested)
            {
                attempts++;

                // A fresh dialog is built each round; Owner is null when there is no application
                // or main window.
                TrialRegistrationOrSerialNumberDialog registerDialog = new TrialRegistrationOrSerialNumberDialog
                {
                    Owner = System.Windows.Application.Current?.MainWindow,
                    WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen
                };

                PrefillTrialInformationIfAvailable(savedTrialInfo, registerDialog);

                // Anything but true (false or null) counts as the user declining, which ends the
                // whole flow instead of using up another attempt.
                if (registerDialog.ShowDialog() != true)
                {
                    this.registrationDialogSuppressed = true;
                    this.diagnostics.LogInfo("User dismissed license registration dialog.");

                    return false;
                }

                TrialRegistrationOrSerialNumberViewModel viewModel =
                    (TrialRegistrationOrSerialNumberViewModel)registerDialog.DataContext;

                try
                {
                    // Trial path: ResolveTrialSerialNumber may reuse a saved serial or an existing
                    // one, or create a new trial license.
                    if (viewModel.IsRegisteringTrial)
                    {
                        string serialNumber = ResolveTrialSerialNumber(savedTrialInfo, viewModel.TrialRegistrationViewModel.EmailAddress);
                        ILocalLicenseInformation trialResult = this.licensing.Activate(
                            serialNumber,
                            viewModel.TrialRegistrationViewModel.EmailAddress,
                            viewModel.TrialRegistrationViewModel.FirstName,
                            viewModel.TrialRegistrationViewModel.LastName);

                        // Only a non-null result with IsValid false triggers the alert, deletion
                        // of the local license file and another round; a null result continues as
                        // a success.
                        if (trialResult != null && !trialResult.IsValid)
                        {
                            string message = !string.IsNullOrWhiteSpace(trialResult.InvalidReason)
                                ? trialResult.InvalidReason
                                : SolreTro.Licensing.Properties.Resources.LicenseAssociatedWithAnotherEmail;

                            ShowAlert(message);
                            DeleteCurrentLicenseFile();
                            continue;
                        }

                        // Saved only after a valid trial activation, so a later call can try
                        // silent recovery with the same serial and email.
                        SaveTrialRegistrationInfo(
                            viewModel.TrialRegistrationViewModel.EmailAddress,
                            viewModel.TrialRegistrationViewModel.FirstName,
                            viewModel.TrialRegistrationViewModel.LastName,
                            serialNumber);

                        this.registrationDialogSuppressed = false;
                        this.diagnostics.LogInfo("License registration dialog completed successfully.");

                        return true;
                    }

                    // Serial-number path: activation uses the serial alone, and nothing is written
                    // to the trial-info file.
                    ILocalLicenseInformation serialResult = this.licensing.Activate(viewModel.SerialNumberViewModel.SerialNumber);

                    if (serialResult != null && !serialResult.IsValid)
                    {
                        // Falls back to the library's not-authorized-for-machine text when no
                        // reason is given.
                        string message = !string.IsNullOrWhiteSpace(serialResult.InvalidReason)
                            ? serialResult.InvalidReason
                            : SolreTro.Licensing.Properties.Resources.LicenseNotAuthorizedForMachine;

                        ShowAlert(message);
                        DeleteCurrentLicenseFile();
                        continue;
                    }

                    this.registrationDialogSuppressed = false;
                    this.diagnostics.LogInfo("License registration dialog completed successfully.");

                    return true;
                }
                catch (Exception ex)
                {
                    // An exception from activation or serial resolution shows the formatted error
                    // and uses up the attempt; unlike an invalid result, it does not delete the
                    // license file.
                    ShowAlert(string.Format(Properties.Resources.RegistrationFailedText, ex.Message));
                }
            }

            // The limit alert is skipped when cancellation is what ended the loop.
            if (!cancellationToken.IsCancellationRequested)
            {
                ShowAlert(Properties.Resources.MaximumRegistrationAttemptsExceededText);
            }

            return false;
        }

        /// <summary>
        /// Copies the email and names only when the saved machine code matches the current one
        /// ignoring case, or when no machine code was saved; missing values become empty strings.
        /// Only the trial page of the dialog is filled.
        /// </summary>
        private void PrefillTrialInformationIfAvailable(TrialRegistrationInfo savedTrialInfo, TrialRegistrationOrSerialNumberDialog dialog)
        {
            if (savedTrialInfo == null)
            {
                return;
            }

            if (dialog.DataContext is TrialRegistrationOrSerialNumberViewModel viewModel && viewModel.TrialRegistrationViewModel != null)
            {
                string currentMachineCode = this.licensing?.GetLocalLicenseInformation()?.MachineCode;

                if (string.Equals(savedTrialInfo.MachineCode, currentMachineCode, StringComparison.OrdinalIgnoreCase) || string.IsNullOrEmpty(savedTrialInfo.MachineCode))
                {
                    viewModel.TrialRegistrationViewModel.EmailAddress = savedTrialInfo.EmailAddress ?? string.Empty;
                    viewModel.TrialRegistrationViewModel.FirstName = savedTrialInfo.FirstName ?? string.Empty;
                    viewModel.TrialRegistrationViewModel.LastName = savedTrialInfo.LastName ?? string.Empty;
                }
            }
        }

        /// <summary>
        /// Precedence: the saved serial when the emails match ignoring case, then an existing
        /// license found for the email, then a new trial license. Example: a saved email in lower
        /// case and the same email entered in upper case return the saved serial without calling
        /// the licensing service.
        /// </summary>
        private string ResolveTrialSerialNumber(TrialRegistrationInfo savedTrialInfo, string emailAddress)
        {
            if (savedTrialInfo != null &&
                !string.IsNullOrWhiteSpace(savedTrialInfo.SerialNumber) &&
                string.Equals(savedTrialInfo.EmailAddress, emailAddress, StringComparison.OrdinalIgnoreCase))
            {
                return savedTrialInfo.SerialNumber;
            }

            string existingSerial = this.licensing.FindExistingLicenseForCustomer(emailAddress);

            if (!string.IsNullOrWhiteSpace(existingSerial))
            {
                return existingSerial;
            }

            return this.licensing.CreateTrialLicense();
        }

        /// <summary>
        /// Uses the main window's CustomMessageAlert template with the message as its DataContext,
        /// or LicenseErrorAlert when the message is empty. Without a template or main window it
        /// shows a plain text alert, replacing an empty message with the generic licensing error.
        /// The alert is also logged as a warning.
        /// </summary>
        private void ShowAlert(string message)
        {
            bool hasCustomMessage = !string.IsNullOrWhiteSpace(message);
            string resourceKey = hasCustomMessage ? "CustomMessageAlert" : "LicenseErrorAlert";
            FrameworkElement alertResource = Application.Current.MainWindow?.TryFindResource(resourceKey) as FrameworkElement;

            if (alertResource != null)
            {
                alertResource.DataContext = message;
                WrappedRadWindow.Alert(alertResource);
            }
            else
            {
                string fallbackMessage = hasCustomMessage ? message : Properties.Resources.UnexpectedErrorOccurredInLicensing;
                WrappedRadWindow.Alert(fallbackMessage);
            }

            string loggedMessage = hasCustomMessage ? message : Properties.Resources.UnexpectedErrorOccurredInLicensing;
            this.diagnostics.LogWarning($"License alert displayed: {loggedMessage}");
        }

        /// <summary>
        /// Runs inline when already on the UI thread or when there is no WPF dispatcher; otherwise
        /// it queues the action on the dispatcher and awaits its completion.
        /// </summary>
        private async Task RunOnUiThreadAsync(Action action)
        {
            Dispatcher dispatcher = Application.Current?.Dispatcher;

            if (dispatcher == null || dispatcher.CheckAccess())
            {
                action();
            }
            else
            {
                await dispatcher.InvokeAsync(action).Task.ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Chooses the thread in the same way as the Action overload and returns the function's
        /// result.
        /// </summary>
        private async Task<T> RunOnUiThreadAsync<T>(Func<T> function)
        {
            Dispatcher dispatcher = Application.Current?.Dispatcher;

            if (dispatcher == null || dispatcher.CheckAccess())
            {
                return function();
            }

            return await dispatcher.InvokeAsync(function).Task.ConfigureAwait(false);
        }

        /// <summary>
        /// Does nothing when the license info or its path is null or the file is absent. Failures
        /// are logged as warnings and not thrown, so callers go on to their next step.
        /// </summary>
        private void DeleteCurrentLicenseFile()
        {
            try
            {
                ILocalLicenseInformation localInfo = this.licensing.GetLocalLicenseInformation();

                if (localInfo?.LicenseFilePath != null && File.Exists(localInfo.LicenseFilePath))
                {
                    File.Delete(localInfo.LicenseFilePath);
                }
            }
            catch (Exception ex)
            {
                this.diagnostics.LogWarning($"Failed to delete license file during reset: {ex.Message}");
            }
        }

        /// <summary>
        /// Returns null when the file is absent, cannot be read or is not valid JSON; errors are
        /// logged, not thrown.
        /// </summary>
        private TrialRegistrationInfo LoadTrialRegistrationInfo()
        {
            try
            {
                string path = GetTrialInfoPath();

                if (!File.Exists(path))
                {
                    return null;
                }

                string json = File.ReadAllText(path);

                return JsonSerializer.Deserialize<TrialRegistrationInfo>(json);
            }
            catch (Exception ex)
            {
                this.diagnostics.LogWarning($"Failed to load trial registration info: {ex.Message}");

                return null;
            }
        }

        /// <summary>
        /// Creates the folder before writing. The current machine code is stored so that a later
        /// prefill can tell whether the file belongs to this machine. Write failures are logged and
        /// swallowed, so they do not undo a successful activation.
        /// </summary>
        private void SaveTrialRegistrationInfo(string emailAddress, string firstName, string lastName, string serialNumber)
        {
            try
            {
                string path = GetTrialInfoPath();
                string directory = Path.GetDirectoryName(path);

                if (!string.IsNullOrEmpty(directory))
                {
                    Directory.CreateDirectory(directory);
                }

                var info = new TrialRegistrationInfo
                {
                    EmailAddress = emailAddress,
                    FirstName = firstName,
                    LastName = lastName,
                    SerialNumber = serialNumber,
                    MachineCode = this.licensing?.GetLocalLicenseInformation()?.MachineCode,
                    RegistrationDate = DateTimeOffset.Now
                };

                string json = JsonSerializer.Serialize(info, new JsonSerializerOptions { WriteIndented = true });
                File.WriteAllText(path, json);

                this.diagnostics.LogVerbose($"Saved trial registration info for {emailAddress}");
            }
            catch (Exception ex)
            {
                this.diagnostics.LogWarning($"Failed to save trial registration info: {ex.Message}");
            }
        }

        /// <summary>
        /// Writes a file only for a valid license that has trial days remaining, an email and a
        /// key, and only when no trial-info file exists yet; names are stored empty. An existing
        /// file is never overwritten here.
        /// </summary>
        private void BackfillTrialRegistrationInfo(ILocalLicenseInformation localLicenseInformation)
        {
            try
            {
                if (localLicenseInformation == null || !localLicenseInformation.IsValid)
                {
                    return;
                }

                if (!localLicenseInformation.TrialDaysRemaining.HasValue ||
                    string.IsNullOrWhiteSpace(localLicenseInformation.EmailAddress) ||
                    string.IsNullOrWhiteSpace(localLicenseInformation.Key))
                {
                    return;
                }

                string path = GetTrialInfoPath();

                if (File.Exists(path))
                {
                    return;
                }

                SaveTrialRegistrationInfo(localLicenseInformation.EmailAddress, string.Empty, string.Empty, localLicenseInformation.Key);
            }
            catch (Exception ex)
            {
                this.diagnostics.LogWarning($"BackfillTrialRegistrationInfo failed: {ex.Message}");
            }
        }

        /// <summary>
        /// Fixed path under the roaming ApplicationData folder, shared by load, save and backfill.
        /// </summary>
        private static string GetTrialInfoPath()
        {
            string baseFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string trialFolder = Path.Combine(baseFolder, "solreTro");

            return Path.Combine(trialFolder, "cite_trial_info.json");
        }

        #endregion
    }
}
