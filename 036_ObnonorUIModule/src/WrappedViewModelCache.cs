using System.Collections.Generic;
using System;
using System.Collections.Concurrent;
using SolreTro.Windows.ViewModels;

namespace Obnonor.UIModule
{
    public sealed class WrappedViewModelCache : IWrappedViewModelCache
    {
        private readonly ConcurrentDictionary<string, WrappedViewModel> wrappers = new ConcurrentDictionary<string, WrappedViewModel>(StringComparer.Ordinal);

        public WrappedViewModel GetOrCreate(Guid paneId, Type wrapperType, Func<WrappedViewModel> factory)
        {
            if (wrapperType == null)
            {
                throw new ArgumentNullException(nameof(wrapperType));
            }

            if (factory == null)
            {
                throw new ArgumentNullException(nameof(factory));
            }

            // Key joins the wrapper type and pane id, so one pane can hold several wrappers of
            // different types.
            string key = $"{wrapperType.FullName}:{paneId:D}";
            // GetOrAdd may run the factory more than once under contention; only one result is
            // stored and returned to every caller.
            return wrappers.GetOrAdd(
                key,
                _ => factory() ?? throw new InvalidOperationException("Wrapper factory returned null."));
        }

        /// <summary>
        /// Drops every cached wrapper; later calls build fresh ones.
        /// </summary>
        public void Clear()
        {
            wrappers.Clear();
        }
    }
}
