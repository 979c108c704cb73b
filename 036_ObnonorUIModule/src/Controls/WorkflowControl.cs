using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using Obnonor.UIModule.ViewModels;
using SolreTro.DataTypes.ViewModel;
using SolreTro.DependencyInjection;
using SolreTro.Platform.Windows.Workflow;
using SolreTro.Windows.Dialogs;
using Telerik.Windows.Controls;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using SolreTro.Platform.ViewModel.Workflow;
using WorkflowViewModel = Obnonor.UIModule.ViewModels.WorkflowViewModel;
namespace Obnonor.UIModule.Controls;

/// <summary>
/// Base user control that loads state-based content dynamically for a given set of data.
/// </summary>
/// <remarks>
/// Set the DataContext to a derivative of the WorkflowViewModel that has a UIWorkflowStateViewModel type
/// as the CurrentState value.
/// </remarks>
public class WorkflowControl : UserControl
{
    /// <summary>
    /// The dependency property for the service provider.
    /// </summary>
    public static readonly DependencyProperty ServicesProperty =
        DependencyProperty.Register("Services", typeof(IServiceProvider), typeof(WorkflowControl),
            new PropertyMetadata(DependencyContainerLocator.Instance?.Services, ServicesChangedHandler));

    /// <summary>
    /// A local <see cref="WorkflowViewModel"/>.
    /// </summary>
    private WorkflowViewModel currentTypedDataContext;

    /// <summary>
    /// A local <see cref="INotifyPropertyChanged"/> for the CurrentViewModel.
    /// </summary>
    private INotifyPropertyChanged currentViewModel;

    /// <summary>
    /// The state whose request events this control is currently subscribed to.
    /// </summary>
    private UIWorkflowStateViewModel attachedState;

    /// <summary>
    /// Gets or sets the service provider for resolving services.
    /// </summary>
    public IServiceProvider Services
    {
        get => (IServiceProvider)GetValue(ServicesProperty);
        set => SetValue(ServicesProperty, value);
    }

    /// <inheritdoc />
    protected override void OnInitialized(EventArgs e)
    {
        // Handlers are hooked once per instance, after base initialization.
        base.OnInitialized(e);

        // Tell the system we would like notification for when the data context changes on this control.
        this.DataContextChanged += this.OnDataContextChanged;

        this.Unloaded += this.OnUnloaded;
        this.Loaded += this.OnLoaded;
    }

    /// <summary>
    /// Does nothing until a workflow context is attached. It rebuilds the view with the new provider.
    /// </summary>
    private static void ServicesChangedHandler(DependencyObject dependencyObject,
        DependencyPropertyChangedEventArgs e)
    {
        if (dependencyObject is WorkflowControl workflowControl && workflowControl.currentTypedDataContext != null)
        {
            workflowControl.SetContent(workflowControl.currentTypedDataContext.CurrentState as UIWorkflowStateViewModel);
        }
    }

    /// <summary>
    /// Handle unload event of the host object.
    /// </summary>
    private void OnUnloaded(object sender, RoutedEventArgs e)
    {
        // Order matters: the view's DataContext is cleared first, then the context is detached and
        // nulled.
        CleanupPreviousViewModel();
        this.CleanupPreviousContext();
    }

    /// <summary>
    /// Handle load event of the host object; reattaches the data context released on unload.
    /// </summary>
    private void OnLoaded(object sender, RoutedEventArgs e)
    {
        if (this.currentTypedDataContext == null && this.DataContext is WorkflowViewModel typedDataContext)
        {
            this.AttachContext(typedDataContext);
        }
    }

    /// <summary>
    /// Handle when the data context of the host control is changed.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    /// <returns></returns>
    private void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        // Clean up resources from previous data context.
        this.CleanupPreviousViewModel();
        // Both cleanups must run before the new context is attached, or the old context's events
        // keep reaching this control.
        this.CleanupPreviousContext();

        // Analyze the new data context.
        if (this.DataContext == null)
        {
            // No data context: leave the content empty.
            this.Content = null;
            return;
        }

        // Expect the data context to be a WorkflowViewModel.
        WorkflowViewModel typedDataContext = this.DataContext as WorkflowViewModel;

        if (typedDataContext != null)
        {
            this.AttachContext(typedDataContext);
        }
        else
        {
            this.Content = Properties.UIModuleResources.InvalidWorkflowUserControlDataContext;
        }
    }

    /// <summary>
    /// Display appropriate content based on state changes in our view model.
    /// </summary>
    private void SetContent(UIWorkflowStateViewModel workflowStateViewModel)
    {
        // Handlers come off whatever state the context holds now, so AttachState below leaves a
        // single subscription per event.
        this.CleanupPreviousViewModel();
        this.DetachPreviousState();

        // A completed state keeps the current Content, but its DataContext is already cleared and
        // no handlers remain.
        if (workflowStateViewModel?.IsComplete == true)
        {
            return;
        }

        // AttachState ignores null itself, so this runs before the null check.
        this.AttachState(workflowStateViewModel);

        if (workflowStateViewModel == null)
        {
            this.Content = Properties.UIModuleResources.InvalidWorkflowUserControlState;
            return;
        }

        if (string.IsNullOrEmpty(workflowStateViewModel.ViewTypeName))
        {
            this.Content = Properties.UIModuleResources.InvalidWorkflowUserControlViewTypeName;
            return;
        }

        // Not found gives null rather than throwing, and case is ignored. Outside this assembly
        // and the core library, the name must be assembly-qualified.
        Type viewType = Type.GetType(workflowStateViewModel.ViewTypeName, false, true);
        if (viewType == null)
        {
            this.Content = Properties.UIModuleResources.InvalidWorkflowUserControlViewTypeName;
            return;
        }

        // IsSubclassOf is false for FrameworkElement itself, so only derived types qualify.
        if (!viewType.IsSubclassOf(typeof(FrameworkElement)))
        {
            this.Content = Properties.UIModuleResources.InvalidDynamicContentNonFrameworkElement;
            return;
        }

        // Without a provider nothing is shown. Setting Services later rebuilds the view through
        // ServicesChangedHandler.
        if (this.Services == null)
        {
            return;
        }

        // Uses a registered service when present, otherwise constructs the type with its
        // constructor arguments resolved from Services.
        FrameworkElement content = ActivatorUtilities.GetServiceOrCreateInstance(this.Services, viewType) as FrameworkElement;

        // If this is a WorkflowStateUserControlBase-derived control, pass in the state instead of the context data.
        // This will avoid having the developer need to cast the DataContext in their UIWorkflowStateViewModel-derived control.
        if (content is WorkflowStateUserControlBase)
        {
            content.DataContext = workflowStateViewModel;
        }
        else
        {
            // Other views get the state's ContextData as their DataContext.
            content.DataContext = workflowStateViewModel?.ContextData;
        }

        this.Content = content;
    }

    /// <summary>
    /// Attach to notifications on newly typed data context.
    /// </summary>
    /// <param name="typedDataContext"></param>
    private void AttachContext(WorkflowViewModel typedDataContext)
    {
        this.currentTypedDataContext = typedDataContext;
        this.currentTypedDataContext.PropertyChanged += this.TypedDataContextPropertyChanged;

        // SetContent detaches and reattaches these handlers, so the net result is one
        // subscription.
        this.AttachState(this.currentTypedDataContext?.CurrentState as UIWorkflowStateViewModel);
        this.SetContent(this.currentTypedDataContext?.CurrentState as UIWorkflowStateViewModel);
    }

    private void AttachState(UIWorkflowStateViewModel state)
    {
        if (state == null)
        {
            return;
        }

        this.attachedState = state;
        state.RequestBackward += this.CurrentStateRequestBackwardAsync;
        state.RequestForward += this.CurrentStateRequestForwardAsync;
        state.RequestCancel += this.CurrentStateRequestCancelAsync;
        state.RequestSaveAndRestart += this.CurrentStateRequestSaveAndRestartAsync;
    }
    
    /// <summary>
    /// async void handlers must catch here, or a failure would escape to the dispatcher.
    /// </summary>
    private async void CurrentStateRequestForwardAsync(object sender, EventArgs e)
    {
        try
        {
            await this.currentTypedDataContext.SubmitStateAsync();
        }
        catch (Exception exception)
        {
            await this.HandleSubmitStateFailureAsync(exception);
        }
    }

    private async void CurrentStateRequestSaveAndRestartAsync(object sender, EventArgs e)
    {
        try
        {

            await this.currentTypedDataContext.SubmitStateAsync();
        }
        catch (Exception exception)
        {
            await this.HandleSubmitStateFailureAsync(exception);
        }
    }

    private async void CurrentStateRequestBackwardAsync(object sender, EventArgs e)
    {
        try
        {
            await this.currentTypedDataContext.SubmitStateAsync();
        }
        catch (Exception exception)
        {
            await this.HandleSubmitStateFailureAsync(exception);
        }
    }

    /// <summary>
    /// Logs when a logger is registered and alerts with the exception text, or a generic message
    /// when it is blank. It then aborts the workflow.
    /// </summary>
    private async global::System.Threading.Tasks.Task HandleSubmitStateFailureAsync(Exception exception)
    {
        ILogger<WorkflowControl> logger = this.Services?.GetService<ILogger<WorkflowControl>>();
        logger?.LogError(exception, "Workflow state submit failed");

        In8AlertDialog.Alert(string.IsNullOrWhiteSpace(exception?.Message)
            ? Properties.UIModuleResources.WorkflowSubmitFailedMessage
            : exception.Message);

        if (this.currentTypedDataContext != null)
        {
            await this.currentTypedDataContext.AbortAsync();
        }
    }

    private async void CurrentStateRequestCancelAsync(object sender, EventArgs e)
    {
        // Starts true so a cancel with clean data, where no prompt is shown, proceeds straight to
        // abort.
        bool? userResponse = true;

        WorkflowViewModel workflowDataContext = this.DataContext as WorkflowViewModel;
        UIWorkflowStateViewModel currentState = workflowDataContext?.CurrentState as UIWorkflowStateViewModel;

        // Requires the current state to be a UIWorkflowStateViewModel; it is dereferenced without
        // a check.
        if (currentState.IsContextDataDirty && !currentState.ShouldBypassDataLostConfirmation)
        {
            DialogParameters parameters = new DialogParameters
            {
                Content = Properties.UIModuleResources.DataLostConfirmation,
                Closed = delegate(object _, WindowClosedEventArgs args) { userResponse = args.DialogResult; },
                CancelButtonContent = Properties.UIModuleResources.NoText,
                OkButtonContent = Properties.UIModuleResources.YesText
            };

            WrappedRadWindow.Confirm(parameters);
        }

        // A null DialogResult, a dialog closed without a choice, counts as no.
        if ((userResponse.HasValue && userResponse.Value) || currentState.ShouldBypassDataLostConfirmation)
        {
            // Call abort.  This will move to the Aborted node defined in the workflow.
            // From there either the ContextData object will be saved or discarded.
            await this.currentTypedDataContext.AbortAsync();
        }

        // Do nothing.  The user does not want to lose their work.
    }

    /// <summary>
    /// Removes handlers from the attached state, then from the context, and clears the context.
    /// </summary>
    private void CleanupPreviousContext()
    {
        this.DetachPreviousState();

        if (this.currentTypedDataContext != null)
        {
            this.currentTypedDataContext.PropertyChanged -= this.TypedDataContextPropertyChanged;
            this.currentTypedDataContext = null;
        }
    }

    private void DetachPreviousState()
    {
        if (this.attachedState is UIWorkflowStateViewModel state)
        {
            state.RequestBackward -= this.CurrentStateRequestBackwardAsync;
            state.RequestForward -= this.CurrentStateRequestForwardAsync;
            state.RequestCancel -= this.CurrentStateRequestCancelAsync;
            state.RequestSaveAndRestart -= this.CurrentStateRequestSaveAndRestartAsync;
            this.attachedState = null;
        }
    }

    private void CleanupPreviousViewModel()
    {
        FrameworkElement currentElement = this.Content as FrameworkElement;

        // Clearing the old view's DataContext lets a WorkflowStateUserControlBase view drop its
        // subscription to the state.
        if (currentElement?.DataContext != null)
        {
            currentElement.DataContext = null;
        }

        if (this.currentViewModel != null)
        {
            this.currentViewModel = null;
        }
    }

    private void TypedDataContextPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        // Matched by literal property name. Changes to a completed state leave the last view in
        // place.
        if (e.PropertyName == "CurrentState" && this.currentTypedDataContext.CurrentState?.IsComplete == false)
        {
            this.SetContent(this.currentTypedDataContext.CurrentState as UIWorkflowStateViewModel);
        }
    }
}
