/*
 * Wraps a workflow state for a WPF view and exposes four navigation commands: backward, forward,
 * cancel, and save and restart. Each command's enablement comes from its visibility flag, and
 * forward and save-and-restart also require ContextData to be valid. Running a command sets
 * exactly one of four "requested" flags and then raises the matching event for subscribers. When
 * ContextData is replaced, the class moves its property-change and error-change subscriptions from
 * the old context to the new one. After that, edits or validation changes in the context re-raise
 * the enablement properties and ask WPF to re-query command state.
 */
using SolreTro.Windows.Input;
using SolreTro.Platform.ViewModel.Workflow;
using SolreTro.DataTypes.ViewModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using System.Threading.Tasks;




namespace SolreTro.Platform.Windows.Workflow
{
    /// <summary>
    /// Represents the WorkflowStateViewModel for the UI.
    /// </summary>
    /// <seealso cref="WorkflowStateViewModel" />
    public class UIWorkflowStateViewModel : WorkflowStateViewModel
    {
        /// <summary>
        /// Each command's can-execute predicate reads an enablement property each time it is
        /// queried, so later changes to visibility or validity affect the result without rebuilding
        /// the commands.
        /// </summary>
        public UIWorkflowStateViewModel()
        {
            RequestBackwardCommand = new AsyncRelayCommand(ExecuteRequestBackwardCommandAsync, o => IsBackwardCommandEnabled);
            RequestForwardCommand = new AsyncRelayCommand(ExecuteRequestForwardCommandAsync, o => IsForwardCommandEnabled);
            RequestCancelCommand = new AsyncRelayCommand(ExecuteRequestCancelCommandAsync, o => IsCancelCommandEnabled);
            RequestSaveAndRestartCommand = new AsyncRelayCommand(ExecuteRequestSaveAndRestartCommandAsync, o => IsSaveAndRestartCommandEnabled);
            IsInteractive = true;
        }

        /// <summary>
        /// Raised synchronously by the matching command after the request flags are updated, so
        /// handlers can read which request is active.
        /// </summary>
        public event EventHandler<EventArgs> RequestBackward;
        public event EventHandler<EventArgs> RequestForward;
        public event EventHandler<EventArgs> RequestCancel;
        public event EventHandler<EventArgs> RequestSaveAndRestart;

        [NotMapped]
        public bool IsBackwardCommandEnabled
        {
            get => IsBackwardVisible;

        }

        /// <summary>
        /// Enabled only when the forward button is visible and ContextData is valid. For example,
        /// with IsForwardVisible true and a context whose HasErrors is true, this returns false.
        /// </summary>
        [NotMapped]
        public bool IsForwardCommandEnabled
        {
            get
            {
                var isValid = IsValid;
                var isEnabled = IsForwardVisible && isValid;
                if (IsForwardVisible && !isEnabled)
                {
                    // The key combines the state name, the validity result and the context's
                    // runtime type name, with fallbacks when either name is missing.
                    var logKey = $"{StateName ?? "(unknown)"}|{isValid}|{ContextData?.GetType().Name ?? "null"}";
                    if (!string.Equals(lastForwardDisabledLogKey, logKey, StringComparison.Ordinal))
                    {
                        lastForwardDisabledLogKey = logKey;
                    }
                }
                return isEnabled;
            }
        }

        [NotMapped]
        public bool IsCancelCommandEnabled
        {
            get => IsCancelVisible;
        }

        /// <summary>
        /// Follows the same rule as forward: the button must be visible and ContextData must be
        /// valid.
        /// </summary>
        [NotMapped]
        public bool IsSaveAndRestartCommandEnabled
        {
            get
            {
                var isValid = IsValid;
                var isEnabled = IsSaveAndRestartVisible && isValid;
                if (IsSaveAndRestartVisible && !isEnabled)
                {
                    var logKey = $"{StateName ?? "(unknown)"}|{isValid}|{ContextData?.GetType().Name ?? "null"}";
                    if (!string.Equals(lastSaveAndRestartDisabledLogKey, logKey, StringComparison.Ordinal))
                    {
                        lastSaveAndRestartDisabledLogKey = logKey;
                    }
                }
                return isEnabled;
            }
        }

        /// <summary>
        /// A ViewModelBase context is judged by its own TestValidation. Any other context that
        /// reports errors is valid only while HasErrors is false. A null context, or one
        /// implementing neither, counts as valid, so forward and save-and-restart are then gated by
        /// visibility alone.
        /// </summary>
        [NotMapped]
        public bool IsValid
        {
            get
            {
                // Prefer TestValidation() when the context is a ViewModelBase.
                var viewModel = ContextData as ViewModelBase;
                if (viewModel != null)
                {
                    return viewModel.TestValidation();
                }

                // Fallback to standard INotifyDataErrorInfo contract.
                var dataErrorInfo = ContextData as INotifyDataErrorInfo;
                return dataErrorInfo == null || !dataErrorInfo.HasErrors;
            }
        }

        [NotMapped]
        public System.Windows.Input.ICommand RequestBackwardCommand { get; private set; }

        [NotMapped]
        public System.Windows.Input.ICommand RequestForwardCommand { get; private set; }

        [NotMapped]
        public System.Windows.Input.ICommand RequestCancelCommand { get; private set; }

        [NotMapped]
        public System.Windows.Input.ICommand RequestSaveAndRestartCommand { get; private set; }

        /// <summary>
        /// Pass-through of the current ContextData's dirty state for UI consumers.
        /// </summary>
        public bool IsContextDataDirty
        {
            get
            {
                var viewModel = ContextData as ViewModelBase;
                return viewModel != null && viewModel.IsDirty;
            }
        }

        private bool shouldBypassDataLostConfirmation;

        /// <summary>
        /// When true, navigation is performed without showing the data lost confirmation dialog.
        /// </summary>
        public bool ShouldBypassDataLostConfirmation
        {
            get => shouldBypassDataLostConfirmation;
            set => shouldBypassDataLostConfirmation = value;
        }

        /// <summary>
        /// Runs the base notification first, then maps changes to dependent properties. Each
        /// visibility flag re-raises its matching enablement property, so bindings and command
        /// state stay in step.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
                case nameof(ContextData):
                    // Re-bind to the new context and re-evaluate command enablement.
                    DetachContextDataListeners();
                    AttachContextDataListeners();
                    // The new context may differ in validity, so the validation-dependent commands
                    // are re-evaluated at once rather than waiting for the first edit.
                    NotifyValidationDependentCommands();
                    break;

                case nameof(IsBackwardVisible):
                    RaisePropertyChanged(nameof(IsBackwardCommandEnabled));
                    break;

                case nameof(IsForwardVisible):
                    RaisePropertyChanged(nameof(IsForwardCommandEnabled));
                    break;

                case nameof(IsCancelVisible):
                    RaisePropertyChanged(nameof(IsCancelCommandEnabled));
                    break;

                case nameof(IsSaveAndRestartVisible):
                    RaisePropertyChanged(nameof(IsSaveAndRestartCommandEnabled));
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// A context may implement both interfaces, in which case both events are subscribed. The
        /// exact object is remembered so it can be unsubscribed later even after ContextData has
        /// changed.
        /// </summary>
        private void AttachContextDataListeners()
        {
            if (ContextData is INotifyPropertyChanged contextPropertyChanged)
            {
                attachedContextPropertyChanged = contextPropertyChanged;
                contextPropertyChanged.PropertyChanged += OnContextDataPropertyChanged;
            }

            if (ContextData is INotifyDataErrorInfo contextDataErrorInfo)
            {
                attachedContextDataErrorInfo = contextDataErrorInfo;
                contextDataErrorInfo.ErrorsChanged += OnContextDataErrorsChanged;
            }
        }

        /// <summary>
        /// Safe to call when nothing is attached. Each reference is cleared after unsubscribing, so
        /// a second call does nothing.
        /// </summary>
        private void DetachContextDataListeners()
        {
            if (attachedContextPropertyChanged != null)
            {
                attachedContextPropertyChanged.PropertyChanged -= OnContextDataPropertyChanged;
                attachedContextPropertyChanged = null;
            }

            if (attachedContextDataErrorInfo != null)
            {
                attachedContextDataErrorInfo.ErrorsChanged -= OnContextDataErrorsChanged;
                attachedContextDataErrorInfo = null;
            }
        }

        private void OnContextDataPropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            // Any property change can affect validation; conservatively re-evaluate.
            NotifyValidationDependentCommands();
        }

        /// <summary>
        /// An ErrorsChanged event can flip HasErrors, and with it the validity gate for forward and
        /// save-and-restart.
        /// </summary>
        private void OnContextDataErrorsChanged(object? sender, DataErrorsChangedEventArgs e)
        {
            NotifyValidationDependentCommands();
        }

        /// <summary>
        /// Raises only the two properties that depend on validity. InvalidateRequerySuggested asks
        /// WPF's CommandManager to raise RequerySuggested so that listening commands query
        /// CanExecute again.
        /// </summary>
        private void NotifyValidationDependentCommands()
        {
            RaisePropertyChanged(nameof(IsForwardCommandEnabled));
            RaisePropertyChanged(nameof(IsSaveAndRestartCommandEnabled));

            System.Windows.Input.CommandManager.InvalidateRequerySuggested();
        }

        /// <summary>
        /// Clears the other three request flags before setting this one, so exactly one request is
        /// marked at a time. The event is raised afterwards and its handlers run before the
        /// returned task, which is already completed, is awaited.
        /// </summary>
        private async Task ExecuteRequestBackwardCommandAsync(object parameter)
        {
            this.IsBackwardRequested = true;
            this.IsForwardRequested = false;
            this.IsCancelRequested = false;
            this.IsSaveAndRestartRequested = false;

            this.RequestBackward?.Invoke(this, EventArgs.Empty);
            await Task.CompletedTask;
        }        

        /// <summary>
        /// Marks forward as the only active request, then raises RequestForward.
        /// </summary>
        private async Task ExecuteRequestForwardCommandAsync(object parameter)
        {
            this.IsBackwardRequested = false;
            this.IsForwardRequested = true;
            this.IsCancelRequested = false;
            this.IsSaveAndRestartRequested = false;

            this.RequestForward?.Invoke(this, EventArgs.Empty);
            await Task.CompletedTask;
        }

        /// <summary>
        /// Marks cancel as the only active request, then raises RequestCancel.
        /// </summary>
        private async Task ExecuteRequestCancelCommandAsync(object parameter)
        {
            this.IsBackwardRequested = false;
            this.IsForwardRequested = false;
            this.IsCancelRequested = true;
            this.IsSaveAndRestartRequested = false;

            this.RequestCancel?.Invoke(this, EventArgs.Empty);

            await Task.CompletedTask;
        }

        /// <summary>
        /// Marks save and restart as the only active request, then raises RequestSaveAndRestart.
        /// </summary>
        private async Task ExecuteRequestSaveAndRestartCommandAsync(object parameter)
        {
            this.IsBackwardRequested = false;
            this.IsForwardRequested = false;
            this.IsCancelRequested = false;
            this.IsSaveAndRestartRequested = true;

            this.RequestSaveAndRestart?.Invoke(this, EventArgs.Empty);
            
            await Task.CompletedTask;
        }

        /// <summary>
        /// The four request flags are set together by the command handlers, and each setter goes
        /// through ChangeProperty.
        /// </summary>
        private bool isBackwardRequested;

        public bool IsBackwardRequested
        {
            get => isBackwardRequested;
            set => ChangeProperty(ref isBackwardRequested, value, nameof(IsBackwardRequested));
        }

        private bool isForwardRequested;

        public bool IsForwardRequested
        {
            get => isForwardRequested;
            set => ChangeProperty(ref isForwardRequested, value, nameof(IsForwardRequested));
        }

        private bool isCancelRequested;

        public bool IsCancelRequested
        {
            get => isCancelRequested;
            set => ChangeProperty(ref isCancelRequested, value, nameof(IsCancelRequested));
        }

        private bool isSaveAndRestartRequested;

        public bool IsSaveAndRestartRequested
        {
            get => isSaveAndRestartRequested;
            set => ChangeProperty(ref isSaveAndRestartRequested, value, nameof(IsSaveAndRestartRequested));
        }

        private Guid uiContextId;

        /// <summary>
        /// Gets or sets the ui context identifier.
        /// </summary>
        /// <value>
        /// The ui context identifier.
        /// </value>
        public Guid? UIContextId
        {
            get => uiContextId;
            set => ChangeProperty(ref uiContextId, value.GetValueOrDefault(), nameof(UIContextId));
        }

        private string viewTypeName;

        public string ViewTypeName
        {
            get => viewTypeName;
            set => ChangeProperty(ref viewTypeName, value, nameof(ViewTypeName));
        }

        private bool isBackwardVisible;

        /// <summary>
        /// OnPropertyChanged handles this name by also re-raising IsBackwardCommandEnabled.
        /// </summary>
        public bool IsBackwardVisible
        {
            get => isBackwardVisible;
            set
            {
                ChangeProperty(ref isBackwardVisible, value, nameof(IsBackwardVisible));
            }
        }

        private bool isForwardVisible;

        /// <summary>
        /// OnPropertyChanged handles this name by also re-raising IsForwardCommandEnabled.
        /// </summary>
        public bool IsForwardVisible
        {
            get => isForwardVisible;
            set
            {
                ChangeProperty(ref isForwardVisible, value, nameof(IsForwardVisible));
            }
        }

        private bool isCancelVisible;

        /// <summary>
        /// OnPropertyChanged handles this name by also re-raising IsCancelCommandEnabled.
        /// </summary>
        public bool IsCancelVisible
        {
            get => isCancelVisible;
            set
            {
                ChangeProperty(ref isCancelVisible, value, nameof(IsCancelVisible));
            }
        }

        private bool isSaveAndRestartVisible;

        /// <summary>
        /// OnPropertyChanged handles this name by also re-raising IsSaveAndRestartCommandEnabled.
        /// </summary>
        public bool IsSaveAndRestartVisible
        {
            get => isSaveAndRestartVisible;
            set
            {
                ChangeProperty(ref isSaveAndRestartVisible, value, nameof(IsSaveAndRestartVisible));
            }
        }

        private string backwardText;

        public string BackwardText
        {
            get => backwardText;
            set => ChangeProperty(ref backwardText, value, nameof(BackwardText));
        }

        private string forwardText;

        public string ForwardText
        {
            get => forwardText;
            set => ChangeProperty(ref forwardText, value, nameof(ForwardText));
        }

        private string cancelText;

        public string CancelText
        {
            get => cancelText;
            set => ChangeProperty(ref cancelText, value, nameof(CancelText));
        }

        private string saveAndRestartText;

        public string SaveAndRestartText
        {
            get => saveAndRestartText;
            set => ChangeProperty(ref saveAndRestartText, value, nameof(SaveAndRestartText));
        }

        private string footerContentTemplateName;

        public string FooterContentTemplateName
        {
            get => footerContentTemplateName;
            set => ChangeProperty(ref footerContentTemplateName, value, nameof(FooterContentTemplateName));
        }

        /// <summary>
        /// Holds the most recent key built while forward was visible but disabled, and is replaced
        /// only when the key text differs.
        /// </summary>
        private string? lastForwardDisabledLogKey;

        private string? lastSaveAndRestartDisabledLogKey;

        /// <summary>
        /// Holds the context object currently subscribed for PropertyChanged, or null when none is
        /// attached.
        /// </summary>
        private System.ComponentModel.INotifyPropertyChanged? attachedContextPropertyChanged;

        /// <summary>
        /// Holds the context object currently subscribed for ErrorsChanged, or null when none is
        /// attached.
        /// </summary>
        private System.ComponentModel.INotifyDataErrorInfo? attachedContextDataErrorInfo;
    }
}
