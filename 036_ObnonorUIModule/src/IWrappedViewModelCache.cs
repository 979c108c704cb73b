using SolreTro.Windows.ViewModels;
using System;

namespace Obnonor.UIModule;

/// <summary>Hands out a stable <see cref="WrappedViewModel"/> wrapper per document pane, recreating it on key conflict.</summary>
public interface IWrappedViewModelCache
{
    /// <summary>
    /// Gives the same wrapper for a pane on repeat calls. The factory runs only when no cached
    /// wrapper fits, for example on a key conflict.
    /// </summary>
    WrappedViewModel GetOrCreate(Guid paneId, Type wrapperType, Func<WrappedViewModel> factory);

    void Clear();
}
