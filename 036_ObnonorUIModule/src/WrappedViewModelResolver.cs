/*
 * Produces a wrapper view model for a pane, reusing a cached one when a cache service is
 * registered and the pane has a key id, otherwise building a new one from the dependency
 * container. Building sets the pane as the wrapped object, then runs the wrapper's async
 * initialization.
 */
using System.Threading.Tasks;
using System;
using System.Windows;
using SolreTro.DataTypes;
using SolreTro.DependencyInjection;
using SolreTro.Threading;
using SolreTro.Windows.ViewModels;

namespace Obnonor.UIModule
{
    public static class WrappedViewModelResolver
    {
        public static WrappedViewModel? Resolve(object? pane, Type wrapperType)
        {
            // wrapperType must be WrappedViewModel or a subclass; otherwise the result is null.
            if (pane == null || wrapperType == null || !typeof(WrappedViewModel).IsAssignableFrom(wrapperType))
            {
                return null;
            }

            if (DependencyContainerLocator.Instance?.Services.GetService(typeof(IWrappedViewModelCache)) is IWrappedViewModelCache cache &&
                pane is IKeyedObjectBase keyedPane)
            {
                return cache.GetOrCreate(keyedPane.Id, wrapperType, () => CreateAndInitialize(pane, wrapperType));
            }

            // Without a registered cache or a keyed pane, every call builds a fresh wrapper.
            return CreateAndInitialize(pane, wrapperType);
        }

        private static WrappedViewModel? CreateAndInitialize(object pane, Type wrapperType)
        {
            if (DependencyContainerLocator.Instance?.Services.GetService(wrapperType) is not WrappedViewModel wrappedViewModel)
            {
                return null;
            }

            wrappedViewModel.WrappedObject = pane;

            var dispatcher = Application.Current?.Dispatcher;
            // On the UI thread the wrapper is returned before initialization finishes; off it, or
            // with no running Application, the call blocks until InitializeAsync completes.
            if (dispatcher?.CheckAccess() == true)
            {
                _ = InitializeWithoutBlockingDispatcherAsync(wrappedViewModel);
                return wrappedViewModel;
            }

            AsyncHelper.RunSync(wrappedViewModel.InitializeAsync);

            return wrappedViewModel;
        }

        private static async Task InitializeWithoutBlockingDispatcherAsync(WrappedViewModel wrappedViewModel)
        {
            try
            {
                // Exceptions from initialization are caught and dropped, so the caller never sees
                // them.
                await wrappedViewModel.InitializeAsync().ConfigureAwait(true);
            }
            catch (Exception)
            {
            }
        }
    }
}
