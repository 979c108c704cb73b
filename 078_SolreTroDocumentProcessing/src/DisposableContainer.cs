using System;
using System.Collections.Generic;

namespace SolreTro.DocumentProcessing;

/// <summary>
/// Holds objects that are to be disposed together: disposing the container disposes each object
/// added, the last added first.
/// </summary>
internal sealed class DisposableContainer : IDisposable
{
    private readonly List<IDisposable> disposables = new List<IDisposable>();

    public void Add(IDisposable disposable)
    {
        if (disposable != null)
        {
            disposables.Add(disposable);
        }
    }

    public void Dispose()
    {
        for (int index = disposables.Count - 1; index >= 0; index--)
        {
            disposables[index].Dispose();
        }

        disposables.Clear();
    }
}
