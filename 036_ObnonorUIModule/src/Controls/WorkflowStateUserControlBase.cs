using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using SolreTro.Platform.Workflow;
using SolreTro.Platform.Windows.Workflow;

namespace Obnonor.UIModule.Controls
{
    /// <summary>
    /// Base class for workflow state views. Expects a <see cref="UIWorkflowStateViewModel"/> as the
    /// DataContext and listens to its property changes.
    /// </summary>
    public abstract class WorkflowStateUserControlBase : UserControl
    {
        /// <summary>
        /// Kept so the PropertyChanged subscription can be removed on a DataContext change or on
        /// unload.
        /// </summary>
        private UIWorkflowStateViewModel previousTypedDataContext;

        /// <inheritdoc />
        protected override void OnInitialized(EventArgs e)
        {
            // Invoke inherited method.
            base.OnInitialized(e);

            // Set handler for container DataContextChanged.
            this.DataContextChanged += this.OnDataContextChanged;

            // Set handler for container Unloaded.
            this.Unloaded += this.OnUnloaded;
        }

        /// <summary>
        /// Handle unload event of the host object.
        /// </summary>
        private void OnUnloaded(object sender, RoutedEventArgs e)
        {
            this.CleanupPreviousContext();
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
            this.CleanupPreviousContext();

            // Analyze the new data context.
            if (this.DataContext == null)
            {
                // No data context: leave the content empty.
                this.Content = null;
                this.previousTypedDataContext = null;
                return;
            }

            UIWorkflowStateViewModel typedDataContext = this.DataContext as UIWorkflowStateViewModel;

            if (typedDataContext == null)
            {
                this.Content = Properties.UIModuleResources.InvalidWorkflowStateUserControlDataContext;
                return;
            }

            // Subscribe to property changed of new data context
            typedDataContext.PropertyChanged += this.TypedDataContext_PropertyChanged;
            // Only a UIWorkflowStateViewModel is remembered, so later cleanup always removes the
            // matching handler.
            this.previousTypedDataContext = typedDataContext;
        }

        /// <summary>
        /// Does some cleanup from the previous data context (if there was one).
        /// </summary>
        private void CleanupPreviousContext()
        {
            // The field is not cleared. Repeating the removal is harmless because removing an
            // absent handler does nothing.
            if (this.previousTypedDataContext != null)
            {
                // Unsubscribe from the previous data context.
                this.previousTypedDataContext.PropertyChanged -= this.TypedDataContext_PropertyChanged;
            }
        }

        private void TypedDataContext_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
        }
    }
}
