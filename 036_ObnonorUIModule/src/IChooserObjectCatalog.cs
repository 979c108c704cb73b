using SolreTro.DataTypes;
using SolreTro.DataTypes.Filters;
using System;
using System.Collections.Generic;

namespace Obnonor.UIModule;

/// <summary>
/// Local catalog of every business object needed to drive the chooser dialog for the active project.
/// Open panes contribute; the background fill populates the gap from local persistent storage so the chooser
/// sees the whole project without a synchronous server round trip on open.
/// </summary>
public interface IChooserObjectCatalog
{
    /// <summary>
    /// Raised when the content changes or query registration is announced; pickers re-read Items
    /// then.
    /// </summary>
    event EventHandler CatalogChanged;
    /// <summary>
    /// Raised when IsLoadingMore flips, so the loading marker can update.
    /// </summary>
    event EventHandler LoadingStateChanged;

    /// <summary>True while any page fetch (background fill or targeted scoping) is inflight. Drives the chooser's "loading" marker.</summary>
    bool IsLoadingMore { get; }

    /// <summary>
    /// Snapshot of the current contents, which may be partial while the background fill is running.
    /// </summary>
    IReadOnlyList<IKeyedObjectBase> Items { get; }

    /// <summary>True when an object with <paramref name="id"/> is currently in the catalog.</summary>
    bool Contains(Guid id);

    /// <summary>Tries to return the catalogued object with <paramref name="id"/>.</summary>
    bool TryGet(Guid id, out IKeyedObjectBase item);

    /// <summary>
    /// Ensures the background fill is bound to <paramref name="projectId"/>. If the catalog is currently bound to a different project,
    /// it is invalidated and refilled; otherwise it is a no-op (active workspaces have already seeded the catalog).
    /// </summary>
    void EnsureProject(Guid projectId);

    /// <summary>Upserts <paramref name="objects"/> into the catalog from authoritative sources (typically open workspace panes).</summary>
    void PublishWorkspaceObjects(IEnumerable<IKeyedObjectBase> objects);

    /// <summary>
    /// Adds a single object. Objects that open panes supply in bulk should go through
    /// PublishWorkspaceObjects instead.
    /// </summary>
    void Add(IKeyedObjectBase item);

    /// <summary>
    /// Removes by id. How ids missing from the catalog are handled is left to the implementation.
    /// </summary>
    void Remove(IEnumerable<Guid> ids);

    /// <summary>
    /// Registers a chooser-relevant query name as paged from the server. Vetoed query names (lazy details, exact-list, no-stream)
    /// are silently ignored.
    /// </summary>
    void RegisterPaneQuery(string queryName);

    /// <summary>Begins the background fill walking registered query names one page at a time. Subsequent calls are no-ops.</summary>
    void StartBackgroundFill();

    /// <summary>Fires <see cref="CatalogChanged"/> so subscribed pickers re-evaluate their view.</summary>
    void NotifyQueriesRegistered();

    /// <summary>Clears the catalog and re-walks every registered query plus any workspace-published objects.</summary>
    void InvalidateAndRefill();

    /// <summary>Returns the catalog filtered by <paramref name="typeFilter"/>.</summary>
    IEnumerable<IKeyedObjectBase> GetItems(ITypeFilter typeFilter);
}
