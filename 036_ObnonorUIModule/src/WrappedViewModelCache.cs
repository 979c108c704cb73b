/*
 * Thread-safe store of wrapper view models keyed by wrapper type and pane id, so repeated requests
 * for the same pair get one shared instance until Clear empties the store.
 */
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

            // For wrapper type My.Ns.PaneWrapper and pane id 1b4e28ba-2fa1-11d2-883f-0016d3cca427,
            // the key is "My.Ns.PaneWrapper:1b4e28ba-2fa1-11d2-883f-0016d3cca427"; the same pane
            // under another wrapper type gets its own entry.
            string key = $"{wrapperType.FullName}:{paneId:D}";
            // The factory may run more than once under contention; only one result is
            // stored and returned to every caller.
            if (wrappers.TryGetValue(key, out WrappedViewModel existing))
            {
                return existing;
            }

            WrappedViewModel created = factory();
            // A null result is returned but not stored, so the next request for the same key calls
            // the factory again.
            return created == null ? null : wrappers.GetOrAdd(key, created);
        }

        public void Clear()
        {
            // Only drops references; the cached wrappers are not disposed here.
            wrappers.Clear();
        }
    }
}
