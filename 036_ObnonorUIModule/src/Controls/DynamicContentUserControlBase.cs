/*
 * Builds this control's content from the DockablePaneBaseViewModel in its data context. The view
 * type named by ViewTypeName is resolved from the dependency container and shown. When
 * ViewModelTypeName is set, a WrappedViewModel of that type is resolved, wrapped around the data
 * context and made the view's data context. A failed check does not throw; it replaces the content
 * with a message from UIModuleResources. The data context and the wrapper view model are
 * initialized in the background, and if either initialization faults, its error message becomes
 * the content on a tomato background.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

using Obnonor.UIModule.Properties;

using SolreTro.DependencyInjection;
using SolreTro.Project.UI.ViewModel;
using SolreTro.Windows.ViewModels;

namespace Obnonor.UIModule.Controls
{
    /// <summary>
    /// A base control to display content with a dynamic content
    /// in the <see cref="FrameworkElement.DataContext" /> property.
    /// <para>
    /// The content of this control will be equal to the instance
    /// created from the <see cref="DockablePaneBaseViewModel.ViewTypeName" />
    /// property value.
    /// </para>
    /// <para>
    /// If the <see cref="DockablePaneBaseViewModel.ViewModelTypeName" /> is also
    /// provided, its instance will be set to the
    /// <see cref="FrameworkElement.DataContext" /> property of the UI
    /// of the <see cref="View" />.
    /// </para>
    /// </summary>
    public class DynamicContentUserControlBase : UserControl
    {
        public DynamicContentUserControlBase()
        {
        }

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);

            // Subscribed here, so only data context changes raised after initialization rebuild
            // the content.
            this.DataContextChanged += this.OnDataContextChanged;
        }

        private async void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (this.DataContext == null)
            {
                // No data context: leave the content empty.
                this.Content = null;
                return;
            }

            if (!(this.DataContext is DockablePaneBaseViewModel typedDataContext))
            {
                this.Content = UIModuleResources.InvalidDynamicContentDataContext;
                return;
            }

            if (string.IsNullOrEmpty(typedDataContext.ViewTypeName))
            {
                this.Content = UIModuleResources.InvalidDynamicContentViewTypeName;
                return;
            }

            // The name is looked up with throwing off and case ignored, so an unresolvable name
            // yields null and shows the same message as a blank name.
            var viewType = Type.GetType(typedDataContext.ViewTypeName, false, true);
            if (viewType == null)
            {
                this.Content = UIModuleResources.InvalidDynamicContentViewTypeName;
                return;
            }

            // IsSubclassOf excludes FrameworkElement itself, so the type must derive from it.
            if (!viewType.IsSubclassOf(typeof(FrameworkElement)))
            {
                this.Content = UIModuleResources.InvalidDynamicContentNonFrameworkElement;
                return;
            }

            // Initialization is started but not awaited. The continuation runs only on a fault and
            // marshals to the UI thread, so a later failure overwrites whatever content is shown
            // by then.
            _ = typedDataContext.InitializeAsync().ContinueWith(
                async (task) =>
                {
                    await this.Dispatcher.InvokeAsync(
                        () =>
                        {
                            this.Content = task.Exception!.GetBaseException().Message;
                            this.Background = Brushes.Tomato;
                        });
                },
                TaskContinuationOptions.OnlyOnFaulted);

            // The view comes from the dependency container; an unregistered type, or a result that
            // is not a FrameworkElement, leaves Content null.
            var content = DependencyContainerLocator.Instance!.Services.GetService(viewType) as FrameworkElement;
            this.Content = content;
            
            if (!string.IsNullOrWhiteSpace(typedDataContext.ViewModelTypeName))
            {
                var viewModelType = Type.GetType(typedDataContext.ViewModelTypeName, false, true);
                if (viewModelType == null)
                {
                    // The view was already shown above; an unknown or wrong view model type
                    // replaces it with a message.
                    this.Content = UIModuleResources.InvalidDynamicContentViewModelTypeName;
                    return;
                }
                
                if (!viewModelType.IsSubclassOf(typeof(WrappedViewModel)))
                {
                    this.Content = UIModuleResources.InvalidDynamicContentViewModelType;
                    return;
                }

                var viewModel = DependencyContainerLocator.Instance!.Services.GetService(viewModelType) as WrappedViewModel;
                // The pane view model becomes the wrapped object before the wrapper starts
                // initializing.
                viewModel!.WrappedObject = typedDataContext;
                _ = viewModel.InitializeAsync().ContinueWith(
                    async (task) =>
                    {
                        await this.Dispatcher.InvokeAsync(
                            () =>
                            {
                                this.Content = task.Exception!.GetBaseException().Message;
                                this.Background = Brushes.Tomato;
                            });
                    },
                    TaskContinuationOptions.OnlyOnFaulted);

                if (content != null)
                {
                    // The view's DataContext is set right after the wrapper's initialization
                    // starts, without waiting for it to finish.
                    content.DataContext = viewModel;
                }
            }
        }
    }
}
