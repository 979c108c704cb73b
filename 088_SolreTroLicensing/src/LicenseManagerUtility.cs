/*
 * Runs license validation and publishes the resulting state and status text through
 * LicenseStateChanged. ValidateAsync cancels any earlier run and starts
 * RunValidationWorkflowAsync, which loops up to three attempts. Each attempt reads the local
 * license, asks the interaction provider for help when something is wrong, and then validates
 * online. Its outcomes are Valid, Offline or Invalid. Every state change goes through
 * UpdateLicenseState, which drops repeats. Two environment variables can bypass the workflow: a
 * test-mode flag and a forced state, which is read once per process and cached in static fields.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace SolreTro.Licensing
{
    public class LicenseManagerUtility : ILicenseManager
    {
        /// <summary>
        /// Holds a LicenseValidationState name, matched case-insensitively. Values that do not
        /// parse are ignored.
        /// </summary>
        private const string DebugLicenseStateEnvironmentVariable = "CITATION_EDITOR_LICENSING_STATE";
        /// <summary>
        /// Shared by all instances. Null means no override was found.
        /// </summary>
        private static LicenseValidationState? debugLicenseStateOverride;
        /// <summary>
        /// Once set, the environment is not read again, so changing the variable later in the
        /// process has no effect.
        /// </summary>
        private static bool debugLicenseOverrideInitialized;
        private readonly ILicensing licensing;
        private readonly ILicenseInteractionProvider interactionProvider;
        private readonly ILicenseDiagnosticsSink diagnostics;
        private readonly LicenseManagerStrings strings;
        /// <summary>
        /// Replaced on each ValidateAsync call. Cancelling it stops only the run it belongs to.
        /// </summary>
        private CancellationTokenSource validationCancellationTokenSource;
        private LicenseValidationState licenseState;
        private ILocalLicenseInformation localLicenseInformation;
        private IOnlineValidationResult onlineValidationResult;
        /// <summary>
        /// Starts out completed, so WhenIdleAsync returns at once before any validation has run.
        /// </summary>
        private Task currentValidationTask = Task.CompletedTask;
        private string statusMessage = string.Empty;

        public LicenseManagerUtility(ILicensing licensing, ILicenseInteractionProvider interactionProvider, ILicenseDiagnosticsSink diagnostics, LicenseManagerStrings strings)
        {
            this.licensing = licensing ?? throw new ArgumentNullException(nameof(licensing));
            this.interactionProvider = interactionProvider ?? throw new ArgumentNullException(nameof(interactionProvider));
            this.diagnostics = diagnostics ?? throw new ArgumentNullException(nameof(diagnostics));
            this.strings = strings ?? throw new ArgumentNullException(nameof(strings));
        }

        public event EventHandler<LicenseStateChangedEventArgs> LicenseStateChanged;

        public LicenseValidationState CurrentState => licenseState;

        public string StatusMessage => statusMessage;

        public ILocalLicenseInformation LocalLicenseInformation => localLicenseInformation;

        public IOnlineValidationResult OnlineValidationResult => onlineValidationResult;

        /// <summary>
        /// Runs one validation pass and returns when it ends. Cancellation, whether from the caller
        /// or from a newer call, ends the returned task quietly instead of throwing.
        /// </summary>
        public async Task ValidateAsync(CancellationToken cancellationToken)
        {
            // In test mode the workflow never runs: the state comes from the override, or Valid
            // when there is none, and no interaction or online call happens.
            if (IsTestModeEnabled())
            {
                LicenseValidationState state = GetDebugLicenseStateOverride() ?? LicenseValidationState.Valid;
                string statusMessage = GetStatusMessageForState(state);
                diagnostics.LogInfo($"Test mode detected; skipping license validation workflow and using state '{state}'.");
                UpdateLicenseState(state, statusMessage);

                try
                {
                    // The local snapshot is still loaded for display, but a failure only logs a
                    // warning and leaves the previous snapshot in place.
                    localLicenseInformation = licensing.GetLocalLicenseInformation();
                }
                catch (Exception ex)
                {
                    diagnostics.LogWarning("Test mode license snapshot failed: " + ex.Message);
                }

                return;
            }

            // Cancelling first ensures that an overlapping earlier run stops instead of racing
            // this one to update the state.
            CancelValidation();
            // The token is linked, so both the caller's token and CancelValidation can stop this
            // run.
            validationCancellationTokenSource = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
            CancellationToken token = validationCancellationTokenSource.Token;
            // The task is stored before it is awaited so that WhenIdleAsync can observe it.
            currentValidationTask = RunValidationWorkflowAsync(token);
            try
            {
                await currentValidationTask.ConfigureAwait(false);
            }
            catch (OperationCanceledException)
            {
                // Swallow cancellation triggered by the linked token.
            }
        }

        /// <summary>
        /// Forces the state from the debug environment override. It returns true when an override
        /// exists; otherwise it sets Invalid with the invalid status text and returns false.
        /// </summary>
        public bool ApplyDebugLicenseOverrideIfPresent()
        {
            LicenseValidationState? overrideState = GetDebugLicenseStateOverride();
            if (overrideState.HasValue)
            {
                UpdateLicenseState(overrideState.Value, GetStatusMessageForState(overrideState.Value));
                return true;
            }

            UpdateLicenseState(LicenseValidationState.Invalid, strings.InvalidStatus);
            return false;
        }

        /// <summary>
        /// Before any validation has run, the source is null and this does nothing. An already
        /// disposed source is ignored.
        /// </summary>
        public void CancelValidation()
        {
            try
            {
                validationCancellationTokenSource?.Cancel();
            }
            catch (ObjectDisposedException)
            {
                // Ignore if already disposed.
            }
        }

        /// <summary>
        /// Returns the most recent workflow task as is. If that run was cancelled, awaiting this
        /// task throws, unlike awaiting ValidateAsync.
        /// </summary>
        public Task WhenIdleAsync()
        {
            return currentValidationTask ?? Task.CompletedTask;
        }

        /// <summary>
        /// Reads the local license synchronously on the calling thread. It raises no state event.
        /// </summary>
        public void RefreshLocalLicenseInformation()
        {
            localLicenseInformation = licensing.GetLocalLicenseInformation();
        }

        /// <summary>
        /// Each iteration is one attempt, capped at three; that count is also passed to the
        /// provider as MaxAttempts. Example: attempt 1 finds no local license and the provider asks
        /// to retry, and attempts 2 and 3 do the same. The loop then ends and the license is marked
        /// invalid with the unable-to-validate text.
        /// </summary>
        private async Task RunValidationWorkflowAsync(CancellationToken cancellationToken)
        {
            // Listeners see Validating before any blocking work starts.
            await UpdateLicenseStateAsync(LicenseValidationState.Validating, strings.ValidatingStatus).ConfigureAwait(false);

            int attempts = 0;

            while (!cancellationToken.IsCancellationRequested && attempts < 3)
            {
                attempts++;

                try
                {
                    // Licensing calls run on the thread pool so that a slow read does not block
                    // the caller's context.
                    localLicenseInformation = await Task.Run(() => licensing.GetLocalLicenseInformation(), cancellationToken).ConfigureAwait(false);
                    diagnostics.LogVerbose($"Local license snapshot: hasLicense={localLicenseInformation?.HasLicense ?? false} isValid={localLicenseInformation?.IsValid ?? false} isTrial={localLicenseInformation?.IsTrial ?? false} reason='{localLicenseInformation?.InvalidReason}'");

                    // A null snapshot is treated the same as a missing license.
                    if (localLicenseInformation == null || !localLicenseInformation.HasLicense)
                    {
                        diagnostics.LogWarning("Local license not found. Invoking interaction provider for registration.");
                        LicenseInteractionResult interactionResult = await interactionProvider.HandleAsync(
                            new LicenseInteractionContext(
                                LicenseIssueType.MissingLocalLicense,
                                attempts,
                                3,
                                localLicenseInformation,
                                null),
                            cancellationToken).ConfigureAwait(false);

                        // If the provider fails, validation stops as invalid with its message. A
                        // blank message means no alert is shown.
                        if (!interactionResult.Success)
                        {
                            await CompleteAsInvalidAsync(interactionResult.FailureMessage, cancellationToken).ConfigureAwait(false);
                            return;
                        }

                        if (interactionResult.UpdatedLocalLicense != null)
                        {
                            localLicenseInformation = interactionResult.UpdatedLocalLicense;
                        }

                        // Without a retry request, the attempt goes on to online validation, using
                        // any license the provider returned.
                        if (interactionResult.ShouldRetry)
                        {
                            continue;
                        }
                    }

                    // A null result throws at the IsValid check below and is handled by the
                    // general catch as an Exception issue.
                    onlineValidationResult = await Task.Run(() => licensing.ValidateOnline(), cancellationToken).ConfigureAwait(false);
                    diagnostics.LogVerbose($"Online validation: isOnline={onlineValidationResult?.IsOnline ?? false} isValid={onlineValidationResult?.IsValid ?? false} reason='{onlineValidationResult?.InvalidReason}' attempts={attempts}");
                    if (!onlineValidationResult.IsValid)
                    {
                        // Being offline is accepted only if the local license is valid. An offline
                        // check with an invalid local license goes to the provider like any other
                        // failure.
                        if (!onlineValidationResult.IsOnline && (localLicenseInformation?.IsValid ?? false))
                        {
                            diagnostics.LogWarning("Online license validation failed due to connectivity issues; accepting valid local license.");
                            await UpdateLicenseStateAsync(LicenseValidationState.Offline, strings.OfflineStatus).ConfigureAwait(false);
                            return;
                        }

                        LicenseInteractionResult interactionResult = await interactionProvider.HandleAsync(
                            new LicenseInteractionContext(
                                LicenseIssueType.InvalidOnlineLicense,
                                attempts,
                                3,
                                localLicenseInformation,
                                onlineValidationResult),
                            cancellationToken).ConfigureAwait(false);

                        if (!interactionResult.Success)
                        {
                            // The alert text falls back in order: the provider's message, then the
                            // online InvalidReason, then InvalidStatus. For example, a blank
                            // message and the reason "expired" produce an alert reading "expired".
                            string failureMessage = interactionResult.FailureMessage;
                            if (string.IsNullOrWhiteSpace(failureMessage))
                            {
                                failureMessage = onlineValidationResult?.InvalidReason;
                            }

                            if (string.IsNullOrWhiteSpace(failureMessage))
                            {
                                failureMessage = strings.InvalidStatus;
                            }

                            await CompleteAsInvalidAsync(failureMessage, cancellationToken).ConfigureAwait(false);
                            return;
                        }

                        if (interactionResult.UpdatedLocalLicense != null)
                        {
                            localLicenseInformation = interactionResult.UpdatedLocalLicense;
                        }

                        // A successful interaction without a retry request falls through and marks
                        // the license Valid.
                        if (interactionResult.ShouldRetry)
                        {
                            continue;
                        }
                    }

                    await UpdateLicenseStateAsync(LicenseValidationState.Valid, strings.ValidStatus).ConfigureAwait(false);
                    return;
                }
                catch (OperationCanceledException)
                {
                    throw;
                }
                catch (Exception ex)
                {
                    diagnostics.LogError("Exception occurred during license validation.", ex);
                    // Any other exception on this attempt, including one from the provider calls
                    // above, is offered to the provider along with the exception.
                    LicenseInteractionResult interactionResult = await interactionProvider.HandleAsync(
                        new LicenseInteractionContext(
                            LicenseIssueType.Exception,
                            attempts,
                            3,
                            localLicenseInformation,
                            onlineValidationResult,
                            ex),
                        cancellationToken).ConfigureAwait(false);

                    if (!interactionResult.Success)
                    {
                        await CompleteAsInvalidAsync(interactionResult.FailureMessage ?? strings.InvalidStatus, cancellationToken).ConfigureAwait(false);
                        return;
                    }

                    if (interactionResult.UpdatedLocalLicense != null)
                    {
                        localLicenseInformation = interactionResult.UpdatedLocalLicense;
                    }

                    // A successful interaction without a retry request is taken as Valid. With a
                    // retry request, the next attempt starts, unless this was the third.
                    if (!interactionResult.ShouldRetry)
                    {
                        await UpdateLicenseStateAsync(LicenseValidationState.Valid, strings.ValidStatus).ConfigureAwait(false);
                        return;
                    }
                }
            }

            // If the run was cancelled, whatever state was last set stays in place, usually
            // Validating, and no alert is shown.
            if (cancellationToken.IsCancellationRequested)
            {
                return;
            }

            diagnostics.LogWarning("License validation attempts exhausted. Marking license as invalid.");
            await CompleteAsInvalidAsync(strings.UnableToValidate ?? strings.InvalidStatus, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// The published status is always InvalidStatus. The failure message goes only to the
        /// alert, and only when it is non-blank and the run is not cancelled.
        /// </summary>
        private async Task CompleteAsInvalidAsync(string failureMessage, CancellationToken cancellationToken)
        {
            await UpdateLicenseStateAsync(LicenseValidationState.Invalid, strings.InvalidStatus).ConfigureAwait(false);

            if (!string.IsNullOrWhiteSpace(failureMessage) && !cancellationToken.IsCancellationRequested)
            {
                await interactionProvider.ShowAlertAsync(failureMessage, cancellationToken).ConfigureAwait(false);
            }
        }
        /// <summary>
        /// Async wrapper around the synchronous update. It completes without yielding.
        /// </summary>
        private async Task UpdateLicenseStateAsync(LicenseValidationState newState, string status)
        {
            UpdateLicenseState(newState, status);
            await Task.CompletedTask.ConfigureAwait(false);
        }

        /// <summary>
        /// The central state setter. Handlers of LicenseStateChanged run on the thread that calls
        /// it, which after ConfigureAwait(false) may be a thread-pool thread.
        /// </summary>
        private void UpdateLicenseState(LicenseValidationState newState, string status)
        {
            // Repeats are dropped only when both the state and the text match. A null status
            // compared with a stored empty text still counts as a change, so the event is raised
            // again.
            if (licenseState == newState && string.Equals(statusMessage, status, StringComparison.Ordinal))
            {
                return;
            }

            LicenseValidationState previous = licenseState;
            licenseState = newState;
            // A null status is stored as empty, so StatusMessage and the event text are never
            // null.
            statusMessage = status ?? string.Empty;
            diagnostics.LogVerbose($"License state changed from {previous} to {newState} status='{statusMessage}'");
            LicenseStateChanged?.Invoke(this, new LicenseStateChangedEventArgs(previous, newState, statusMessage));
        }

        /// <summary>
        /// Maps each state to its text from the strings supplied to the constructor. Any other
        /// state value falls back to the invalid text.
        /// </summary>
        private string GetStatusMessageForState(LicenseValidationState state)
        {
            switch (state)
            {
                case LicenseValidationState.Validating:
                    return strings.ValidatingStatus;
                case LicenseValidationState.Valid:
                    return strings.ValidStatus;
                case LicenseValidationState.Offline:
                    return strings.OfflineStatus;
                case LicenseValidationState.Invalid:
                    return strings.InvalidStatus;
                default:
                    return strings.InvalidStatus;
            }
        }

        /// <summary>
        /// Returns the cached override and reads the environment only on the first call.
        /// </summary>
        private static LicenseValidationState? GetDebugLicenseStateOverride()
        {
            EnsureDebugLicenseOverrideInitialized();
            return debugLicenseStateOverride;
        }

        private static void EnsureDebugLicenseOverrideInitialized()
        {
            if (debugLicenseOverrideInitialized)
            {
                return;
            }

            debugLicenseOverrideInitialized = true;
            string rawValue = Environment.GetEnvironmentVariable(DebugLicenseStateEnvironmentVariable);

            // Enum.TryParse also accepts numeric strings, so a number that matches an enum value
            // sets the override.
            if (Enum.TryParse(rawValue, ignoreCase: true, out LicenseValidationState parsedState))
            {
                debugLicenseStateOverride = parsedState;
            }
        }

        /// <summary>
        /// Only the exact value "1" turns test mode on. The variable is read again on every call.
        /// </summary>
        private static bool IsTestModeEnabled()
        {
            return string.Equals(Environment.GetEnvironmentVariable("CITATION_EDITOR_TEST_MODE"), "1", StringComparison.Ordinal);
        }
    }
}
