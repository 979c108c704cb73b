/*
 * Saves and restores a RadGridView's column layout through attached properties. Setting Enabled to
 * true subscribes the grid's layout events and a per-column IsVisible watcher, and registers the
 * grid with GridViewPersistenceProvider; setting it to false reverses all of that. Each layout
 * change serializes the grid with a Telerik PersistenceManager into an XML file named after a
 * layout entry's Id. It also rewrites a JSON index that links monitor areas to those entries. On
 * Loaded, the XML for the current monitor area is read back while ShouldFreezePeristence blocks
 * the saves this would trigger, and a first-load column snapshot supports ResetToFirstLoadLayout.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Windows;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Persistence;
using SolreTro.IO;
using SolreTro.Windows.Layouts;

namespace SolreTro.Windows.GridView.Behaviors;

/// <summary>
/// Attached behavior that automatically persists and restores grid layout (column widths, order, visibility).
/// Attach to a <see cref="RadGridView"/>.
/// </summary>
/// <remarks>The final file structure is:
/// <code>
/// {PERSISTENCE_FOLDER_PATH}/
/// └── GridView/                                    <- Stores all gridviews & their metadata.
///     ├── {PERSISTENCE_NAME}-GridViewStorage.json  <- Stores all grid layouts + all the used monitor areas
///     └── {ID}.xml                                 <- Screen-specific Telerik layout
/// </code>
/// </remarks>
public class GridViewLayoutPersistence : DependencyObject
{
    // Sonar:S1144 - This field is used to react to changes in the specified properties
    private static readonly DependencyProperty[] PropertiesToWatch =
    [
        GridViewColumn.IsVisibleProperty,
    ];

    /// <summary>
    /// Enables persistence for a RadGridView.
    /// </summary>
    public static readonly DependencyProperty EnabledProperty =
        DependencyProperty.RegisterAttached(
            "Enabled",
            typeof(bool),
            typeof(GridViewLayoutPersistence),
            new PropertyMetadata(false, EnabledPropertyChangedHandler));

    /// <summary>
    /// The folder path where the layout storage will be saved.
    /// </summary>
    public static readonly DependencyProperty PersistenceFolderPathProperty =
        DependencyProperty.RegisterAttached(
            "PersistenceFolderPath",
            typeof(string),
            typeof(GridViewLayoutPersistence));

    /// <summary>
    /// The name of the layout storage file (without extension).
    /// </summary>
    public static readonly DependencyProperty PersistenceNameProperty =
        DependencyProperty.RegisterAttached(
            "PersistenceName",
            typeof(string),
            typeof(GridViewLayoutPersistence));

    /// <summary>
    /// Read-only key, so only this class can write the snapshot. The default is an empty array, and
    /// GridView_Loaded treats an empty list as meaning no snapshot has been taken yet.
    /// </summary>
    private static readonly DependencyPropertyKey FirstLoadColumnMetadataPropertyKey =
        DependencyProperty.RegisterAttachedReadOnly(
            "FirstLoadColumnMetadata",
            typeof(IReadOnlyList<Serialization.ColumnProxy>),
            typeof(GridViewLayoutPersistence),
            new FrameworkPropertyMetadata(Array.Empty<Serialization.ColumnProxy>()));

    /// <summary>
    /// The column metadata snapshot captured on first time load to support column reset behavior.
    /// </summary>
    public static readonly DependencyProperty FirstLoadColumnMetadataProperty =
        FirstLoadColumnMetadataPropertyKey.DependencyProperty;

    /// <summary>
    /// Becomes true once a Loaded pass has finished restoring, even when no XML existed for this
    /// monitor area. Unloaded clears it so the next Loaded restores again. It stays false when no
    /// metadata file exists, so every Loaded retries until one does.
    /// </summary>
    private static readonly DependencyProperty IsFirstTimeLoadedProperty =
        DependencyProperty.RegisterAttached(
            "IsFirstTimeLoaded",
            typeof(bool),
            typeof(GridViewLayoutPersistence));

    /// <summary>
    /// Raised while the behavior itself changes the grid, when loading a saved layout or resetting
    /// to the snapshot. The layout-change handler returns early while it is set, so half-applied
    /// states are not written back to disk.
    /// </summary>
    private static readonly DependencyProperty ShouldFreezePeristenceProperty =
        DependencyProperty.RegisterAttached(
            "ShouldFreezePeristence",
            typeof(bool),
            typeof(GridViewLayoutPersistence));

    // Constants
    private const string StorageFolderName = "GridView";
    /// <summary>
    /// The index file name is the PersistenceName plus this suffix. For example, a name of Orders
    /// gives Orders-GridViewStorage.json inside the GridView subfolder.
    /// </summary>
    private const string StorageFileNameSuffix = "-GridViewStorage.json";
    /// <summary>
    /// Only one layout entry per monitor area is used, and it is always looked up and created under
    /// this name.
    /// </summary>
    private const string StorageLayoutName = "LastUsed";

    /// <summary>
    /// Handlers are cached per column and per grid so that detaching can pass the exact delegate
    /// instance that was added. The weak tables do not keep columns or grids alive.
    /// </summary>
    private static readonly ConditionalWeakTable<GridViewColumn, EventHandler> ColumnVisibilityHandlers = new();
    private static readonly ConditionalWeakTable<RadGridView, EventHandler<NotifyCollectionChangedEventArgs>> ColumnsChangedHandlers = new();

    #region Attached property members

    [AttachedPropertyBrowsableForType(typeof(RadGridView))]
    public static bool GetEnabled(DependencyObject dependencyObject)
    {
        return (bool)dependencyObject.GetValue(EnabledProperty);
    }

    [AttachedPropertyBrowsableForType(typeof(RadGridView))]
    public static void SetEnabled(DependencyObject dependencyObject, bool value)
    {
        dependencyObject.SetValue(EnabledProperty, value);
    }

    [AttachedPropertyBrowsableForType(typeof(RadGridView))]
    public static string GetPersistenceFolderPath(DependencyObject dependencyObject)
    {
        return (string)dependencyObject.GetValue(PersistenceFolderPathProperty);
    }

    [AttachedPropertyBrowsableForType(typeof(RadGridView))]
    public static void SetPersistenceFolderPath(DependencyObject dependencyObject, string value)
    {
        dependencyObject.SetValue(PersistenceFolderPathProperty, value);
    }

    [AttachedPropertyBrowsableForType(typeof(RadGridView))]
    public static string GetPersistenceName(DependencyObject dependencyObject)
    {
        return (string)dependencyObject.GetValue(PersistenceNameProperty);
    }

    [AttachedPropertyBrowsableForType(typeof(RadGridView))]
    public static void SetPersistenceName(DependencyObject dependencyObject, string value)
    {
        dependencyObject.SetValue(PersistenceNameProperty, value);
    }

    [AttachedPropertyBrowsableForType(typeof(RadGridView))]
    public static IReadOnlyList<Serialization.ColumnProxy> GetFirstLoadColumnMetadata(DependencyObject dependencyObject)
    {
        // Returns the shared empty array until SetFirstLoadColumnMetadata has stored a snapshot
        // for this grid.
        return (IReadOnlyList<Serialization.ColumnProxy>)dependencyObject.GetValue(FirstLoadColumnMetadataProperty);
    }

    /// <summary>
    /// Private, and writes through the key: setting a read-only dependency property through its
    /// public DependencyProperty throws.
    /// </summary>
    [AttachedPropertyBrowsableForType(typeof(RadGridView))]
    private static void SetFirstLoadColumnMetadata(DependencyObject dependencyObject, IReadOnlyList<Serialization.ColumnProxy> value)
    {
        dependencyObject.SetValue(FirstLoadColumnMetadataPropertyKey, value);
    }

    [AttachedPropertyBrowsableForType(typeof(RadGridView))]
    public static bool GetIsFirstTimeLoaded(DependencyObject dependencyObject)
    {
        return (bool)dependencyObject.GetValue(IsFirstTimeLoadedProperty);
    }

    [AttachedPropertyBrowsableForType(typeof(RadGridView))]
    public static void SetIsFirstTimeLoaded(DependencyObject dependencyObject, bool value)
    {
        dependencyObject.SetValue(IsFirstTimeLoadedProperty, value);
    }

    [AttachedPropertyBrowsableForType(typeof(RadGridView))]
    public static bool GetShouldFreezePeristence(DependencyObject dependencyObject)
    {
        return (bool)dependencyObject.GetValue(ShouldFreezePeristenceProperty);
    }

    [AttachedPropertyBrowsableForType(typeof(RadGridView))]
    public static void SetShouldFreezePeristence(DependencyObject dependencyObject, bool value)
    {
        dependencyObject.SetValue(ShouldFreezePeristenceProperty, value);
    }

    #endregion

    #region Property changed handlers

    /// <summary>
    /// Only a RadGridView is wired. On any other object the value is stored and nothing else
    /// happens. WPF raises this callback only when the value actually changes, so setting true
    /// twice in a row does not attach twice.
    /// </summary>
    private static void EnabledPropertyChangedHandler(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
    {
        // Extract the RadGridView from the passed in Dependency Object.
        if (dependencyObject is RadGridView gridView)
        {
            if ((bool)e.NewValue)
            {
                AttachBehavior(gridView);
                GridViewPersistenceProvider.Instance.AddGrid(gridView);
            }
            else
            {
                DetachBehavior(gridView);
                GridViewPersistenceProvider.Instance.RemoveGrid(gridView);
            }
        }
    }

    #endregion

    #region Methods

    /// <summary>
    /// All layout-related grid events funnel into one static save handler. Loaded and Unloaded
    /// drive the restore cycle instead.
    /// </summary>
    private static void AttachBehavior(RadGridView gridView)
    {
        gridView.Loaded += GridView_Loaded;
        gridView.Unloaded += GridView_Unloaded;

        gridView.ColumnReordered += GridView_MultipleSource_LayoutChangeHandler;
        gridView.ColumnReordering += GridView_MultipleSource_LayoutChangeHandler;
        gridView.ColumnWidthChanged += GridView_MultipleSource_LayoutChangeHandler;
        gridView.FrozenColumnsChanged += GridView_MultipleSource_LayoutChangeHandler;
        gridView.Grouped += GridView_MultipleSource_LayoutChangeHandler;
        gridView.Sorted += GridView_MultipleSource_LayoutChangeHandler;
        gridView.FrozenColumnsChanged += GridView_MultipleSource_LayoutChangeHandler;

        // The grid raises no event here for column visibility, so each column's IsVisible is
        // watched separately.
        AttachGridViewColumnsVisibilityWatcher(gridView);
    }

    /// <summary>
    /// Uses the same static method groups as AttachBehavior, so each -= removes what the matching
    /// += added.
    /// </summary>
    private static void DetachBehavior(RadGridView gridView)
    {
        gridView.Loaded -= GridView_Loaded;
        gridView.Unloaded -= GridView_Unloaded;

        gridView.ColumnReordered -= GridView_MultipleSource_LayoutChangeHandler;
        gridView.ColumnReordering -= GridView_MultipleSource_LayoutChangeHandler;
        gridView.ColumnWidthChanged -= GridView_MultipleSource_LayoutChangeHandler;
        gridView.Grouped -= GridView_MultipleSource_LayoutChangeHandler;
        gridView.Sorted -= GridView_MultipleSource_LayoutChangeHandler;
        gridView.FrozenColumnsChanged -= GridView_MultipleSource_LayoutChangeHandler;

        DetachGridViewColumnsVisibilityWatcher(gridView);
    }

    private static void GridView_Unloaded(object sender, RoutedEventArgs e)
    {
        if (sender is RadGridView gridView)
        {
            // reset is first time load when the grid view is unloaded
            SetIsFirstTimeLoaded(gridView, false);
        }
    }

    /// <summary>
    /// Restores the saved layout at most once per Loaded cycle. The column snapshot is taken before
    /// any saved layout is applied, so it reflects the columns as the grid defines them. It is kept
    /// across later Loaded events because its Count is zero only before the first snapshot.
    /// </summary>
    private static void GridView_Loaded(object sender, RoutedEventArgs e)
    {
        if (sender is RadGridView gridView)
        {
            // Test mode: skip XML persistence
            if (IsTestMode())
            {
                // In test mode the snapshot is retaken on every Loaded and no file is read.
                SetIsFirstTimeLoaded(gridView, true);
                SetFirstLoadColumnMetadata(gridView, GridView.GridViewDataControlExtensions.GetColumnProxies(gridView));
                return;
            }

            // The flag stops a second Loaded within the same cycle from reloading the file and
            // overwriting in-memory changes.
            if (!GetIsFirstTimeLoaded(gridView))
            {
                if (GetFirstLoadColumnMetadata(gridView).Count == 0)
                {
                    SetFirstLoadColumnMetadata(gridView, GridView.GridViewDataControlExtensions.GetColumnProxies(gridView));
                }
                (_, string folderPath, string metadataFilePath) = GetPersistencePaths(gridView);
                // With no metadata file nothing has been saved yet. The flag stays false here, so
                // the next Loaded tries again.
                if (string.IsNullOrWhiteSpace(metadataFilePath) || !File.Exists(metadataFilePath))
                {
                    return;
                }

                // Here folderPath is the second tuple element, the GridView subfolder, not the
                // configured root. For a root R it is R\GridView, the same folder as the JSON
                // index. Resolving the entry may add a monitor area or entry to the in-memory
                // index, but that index is written only by a later save.
                GridViewStorage gridViewStorage = LoadOrCreateGridViewStorage(metadataFilePath);
                GridLayoutStorage gridLayoutStorage = GetOrCreateGridLayoutStorage(folderPath, gridViewStorage);

                // The XML name is the entry's Id plus .xml. If the current monitor area has no
                // entry yet, a new one is created and no such file exists, so the grid keeps its
                // defined layout.
                string gridLayoutStorageFilePath = Path.Combine(folderPath, gridLayoutStorage.Id + ".xml");

                if (File.Exists(gridLayoutStorageFilePath))
                {
                    using FileStream stream = FileRetryUtility.Instance.ExecuteWithRetry(
                        () => File.Open(gridLayoutStorageFilePath, FileMode.Open, FileAccess.Read, FileShare.Read),
                        $"GridViewLayoutPersistence Load '{gridLayoutStorageFilePath}'");
                    // A new manager with the allowed type list is built for every load and save.
                    PersistenceManager persistenceManager = GetPersistenceManager();
                    try
                    {
                        // Applying widths, order and visibility can raise the events wired in
                        // AttachBehavior. Freezing first keeps those from saving mid-load, and the
                        // finally block unfreezes even if Load throws.
                        SetShouldFreezePeristence(gridView, true);
                        persistenceManager.Load(gridView, stream);
                    }
                    finally
                    {
                        SetShouldFreezePeristence(gridView, false);
                    }
                }

                // Reached whether or not an XML file was found, so the grid's defined layout is
                // accepted for this cycle when none exists.
                SetIsFirstTimeLoaded(gridView, true);
            }
        }
    }

    /// <summary>
    /// Shared by every grid layout event, by the column visibility watcher and by SaveLayoutNow. It
    /// writes the XML layout first and then the JSON index. The index holds the entry Id the XML
    /// file name is built from, so a newly created entry only becomes findable on load once the
    /// index has been written.
    /// </summary>
    private static void GridView_MultipleSource_LayoutChangeHandler(object? sender, EventArgs e)
    {
        if (sender is RadGridView gridView)
        {
            // Returns while the behavior is applying a layout itself.
            if (GetShouldFreezePeristence(gridView))
            {
                return;
            }

            // Test mode: skip XML persistence
            if (IsTestMode())
            {
                return;
            }

            (_, string folderPath, string metadataFilePath) = GetPersistencePaths(gridView);
            // Without a PersistenceFolderPath nothing is saved. A missing PersistenceName has
            // already thrown in GetPersistencePaths, so event-driven saves throw too.
            if (!string.IsNullOrWhiteSpace(folderPath))
            {
                // Each save rereads the index from disk and writes it back in full, so no index
                // state is cached between calls.
                GridViewStorage gridViewStorage = LoadOrCreateGridViewStorage(metadataFilePath);
                GridLayoutStorage gridLayoutStorage = GetOrCreateGridLayoutStorage(folderPath, gridViewStorage);

                // Creates the GridView subfolder before the XML file is opened for writing.
                Directory.CreateDirectory(folderPath);
                string gridLayoutStorageFilePath = Path.Combine(folderPath, gridLayoutStorage.Id + ".xml");

                // The open, serialize and copy steps all sit inside the lambda passed to the retry
                // utility. Any repeated attempt therefore reopens with FileMode.Create, truncating
                // the file, and serializes the grid afresh.
                FileRetryUtility.Instance.ExecuteWithRetry(() =>
                {
                    using FileStream stream = File.Open(gridLayoutStorageFilePath, FileMode.Create, FileAccess.Write, FileShare.None);
                    using var layoutStream = GetPersistenceManager().Save(gridView);
                    layoutStream.CopyTo(stream);
                }, $"GridViewLayoutPersistence Save '{gridLayoutStorageFilePath}'");

                // Null properties are left out of the index, and indentation keeps it readable by
                // hand.
                var jsonSerializerOptions = new JsonSerializerOptions
                {
                    WriteIndented = true,
                    DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull,
                };
                string jsonString = JsonSerializer.Serialize(gridViewStorage, jsonSerializerOptions);

                // The metadata file lives in the same GridView folder as the XML, so this
                // directory already exists from the earlier CreateDirectory. It is non-null
                // because folderPath was non-blank.
                string? directory = Path.GetDirectoryName(metadataFilePath);
                Directory.CreateDirectory(directory!);
                FileRetryUtility.Instance.ExecuteWithRetry(() => File.WriteAllText(metadataFilePath, jsonString), $"GridViewLayoutPersistence Metadata Save '{metadataFilePath}'");
            }
        }
    }

    /// <summary>
    /// Saves the current grid layout to persistence.
    /// Call this after adding/removing ViewModels to persist column visibility changes.
    /// </summary>
    public static void SaveLayoutNow(GridViewDataControl gridView)
    {
        // Takes the same path as an event-driven save, so the freeze flag, test mode and the
        // folder checks all apply. It throws when PersistenceName is unset.
        GridView_MultipleSource_LayoutChangeHandler(gridView, EventArgs.Empty);
    }

    /// <summary>
    /// Returns the stored index when the file exists. Otherwise it returns a new one with
    /// SetDefaults applied. A deserialized index is not passed through SetDefaults; only freshly
    /// created ones are.
    /// </summary>
    private static GridViewStorage LoadOrCreateGridViewStorage(string filePath)
    {
        // Test mode: always return a fresh storage
        if (IsTestMode())
        {
            var testStorage = new GridViewStorage();
            testStorage.SetDefaults();
            return testStorage;
        }

        if (File.Exists(filePath))
        {
            string jsonString = File.ReadAllText(filePath);
            return JsonSerializer.Deserialize<GridViewStorage>(jsonString)!;
        }

        var defaultStorage = new GridViewStorage();
        defaultStorage.SetDefaults();
        return defaultStorage;
    }

    /// <summary>
    /// Finds the entry whose monitor area Id matches the current area and whose name is LastUsed.
    /// If none exists, it adds one to the index in memory only. For example, on a new screen setup
    /// both a new monitor area and a new entry are added, and the caller must save the index to
    /// keep them.
    /// </summary>
    public static GridLayoutStorage GetOrCreateGridLayoutStorage(string persistencePath, GridViewStorage gridViewStorage)
    {
        var monitorArea = GetOrCreateMonitorArea(gridViewStorage);
        var gridLayoutStorage = gridViewStorage.GridLayoutStorages.FirstOrDefault(o => o.MonitorArea.Id == monitorArea.Id && o.Name == StorageLayoutName);
        if (gridLayoutStorage == null)
        {
            gridLayoutStorage = new GridLayoutStorage
            {
                MonitorArea = monitorArea,
                Name = StorageLayoutName,
            };
            gridViewStorage.GridLayoutStorages.Add(gridLayoutStorage);
        }

        return gridLayoutStorage;
    }

    /// <summary>
    /// Deletes only the current monitor area's XML file. The index and its entries stay on disk. An
    /// entry created on a miss is dropped, because the index is not written here.
    /// </summary>
    internal static void DeletePersistedLayout(GridViewDataControl gridView)
    {
        // Test mode: skip
        if (IsTestMode())
        {
            return;
        }

        (_, string folderPath, string metadataFilePath) = GetPersistencePaths(gridView);
        if (string.IsNullOrWhiteSpace(metadataFilePath) || !File.Exists(metadataFilePath))
        {
            return;
        }

        GridViewStorage gridViewStorage = LoadOrCreateGridViewStorage(metadataFilePath);
        GridLayoutStorage gridLayoutStorage = GetOrCreateGridLayoutStorage(folderPath, gridViewStorage);

        string gridLayoutStorageFilePath = Path.Combine(folderPath, gridLayoutStorage.Id + ".xml");
        if (File.Exists(gridLayoutStorageFilePath))
        {
            File.Delete(gridLayoutStorageFilePath);
        }
    }

    /// <summary>
    /// Applies the snapshot column by column, matching on UniqueName. The freeze flag keeps the
    /// intermediate states from being saved, and nothing is written here, so the reset layout
    /// reaches disk only on a later save.
    /// </summary>
    internal static void ResetToFirstLoadLayout(GridViewDataControl gridView)
    {
        try
        {
            SetShouldFreezePeristence(gridView, true);

            IReadOnlyList<Serialization.ColumnProxy> firstLoadColumns = GetFirstLoadColumnMetadata(gridView);
            foreach (GridViewColumn column in gridView.Columns)
            {
                Serialization.ColumnProxy? firstLoadColumn = firstLoadColumns.FirstOrDefault(item => item.UniqueName == column.UniqueName);
                if (firstLoadColumn != null)
                {
                    column.DisplayIndex = firstLoadColumn.DisplayOrder;
                    column.Width = firstLoadColumn.Width;
                    column.IsVisible = firstLoadColumn.IsVisible;
                    continue;
                }

                // Columns missing from the snapshot, such as ones added after first load, are
                // hidden. If the snapshot is still empty, every column ends up hidden.
                column.IsVisible = false;
            }
        }
        finally
        {
            SetShouldFreezePeristence(gridView, false);
        }
    }

    /// <summary>
    /// Compares each stored area's MonitorAreaDetail with the current one using ==. When none
    /// match, the current area becomes a new entry in the in-memory index.
    /// </summary>
    private static MonitorArea GetOrCreateMonitorArea(GridViewStorage gridViewStorage)
    {
        var monitorAreaCurrent = MonitorArea.GetMonitorArea();
        var monitorArea = gridViewStorage.MonitorAreas.FirstOrDefault(o => o.MonitorAreaDetail == monitorAreaCurrent.MonitorAreaDetail);
        if (monitorArea == null)
        {
            monitorArea = monitorAreaCurrent;
            gridViewStorage.MonitorAreas.Add(monitorArea);
        }

        return monitorArea;
    }

    /// <summary>
    /// Throws when PersistenceName is blank. With folder R and name Orders it returns (R,
    /// R\GridView, R\GridView\Orders-GridViewStorage.json). Callers discard the first element. With
    /// a blank folder the last two elements are null, which the ! only hides from nullable
    /// analysis, so callers test them with IsNullOrWhiteSpace.
    /// </summary>
    private static (string folderPath, string persistencePath, string metadataFilePath) GetPersistencePaths(GridViewDataControl gridView)
    {
        var persistenceName = GetPersistenceName(gridView);
        if (string.IsNullOrWhiteSpace(persistenceName))
        {
            throw new InvalidOperationException($"The {PersistenceNameProperty.Name} must be set to save or load grid layouts.");
        }

        var folderPath = GetPersistenceFolderPath(gridView);

        string? persistencePath = null;
        string? metadataFilePath = null;
        if (!string.IsNullOrWhiteSpace(folderPath))
        {
            persistencePath = Path.Combine(folderPath, StorageFolderName);
            metadataFilePath = Path.Combine(persistencePath, persistenceName + StorageFileNameSuffix);
        }

        return (folderPath, persistencePath!, metadataFilePath!);
    }

    /// <summary>
    /// Checks if the application is running in test mode (CITATION_EDITOR_TEST_MODE=1).
    /// In test mode, persistence is skipped entirely to ensure clean test baselines.
    /// </summary>
    private static bool IsTestMode() => Environment.GetEnvironmentVariable("CITATION_EDITOR_TEST_MODE") == "1";

    /// <summary>
    /// Watches the columns present now, then subscribes weakly to the Columns collection so columns
    /// added later are watched too. The collection handler is cached per grid so the detach can
    /// remove the same delegate.
    /// </summary>
    private static void AttachGridViewColumnsVisibilityWatcher(RadGridView gridView)
    {
        AttachColumnVisibilityWatcher(gridView, gridView.Columns);

        // Handle the dynamic addition of columns for watching visibility
        WeakEventManager<INotifyCollectionChanged, NotifyCollectionChangedEventArgs>
            .AddHandler(gridView.Columns, nameof(INotifyCollectionChanged.CollectionChanged), ColumnsChangedHandlers.GetValue(gridView, grid => (sender, e) => Columns_CollectionChanged(grid, sender, e)));
    }

    /// <summary>
    /// Stops watching the current columns first, then removes the collection handler and its cache
    /// entry.
    /// </summary>
    private static void DetachGridViewColumnsVisibilityWatcher(RadGridView gridView)
    {
        DetachColumnVisibilityWatcher(gridView, gridView.Columns);

        // Stop handling the dynamic addition of columns, with the handler that was added
        if (ColumnsChangedHandlers.TryGetValue(gridView, out EventHandler<NotifyCollectionChangedEventArgs>? handler))
        {
            ColumnsChangedHandlers.Remove(gridView);
            WeakEventManager<INotifyCollectionChanged, NotifyCollectionChangedEventArgs>
                .RemoveHandler(gridView.Columns, nameof(INotifyCollectionChanged.CollectionChanged), handler);
        }
    }

    /// <summary>
    /// GetValue reuses a handler already cached for a column, so a column seen again gets the same
    /// delegate. That delegate captures the grid from when it was first created.
    /// </summary>
    private static void AttachColumnVisibilityWatcher(RadGridView gridView, ICollection<GridViewColumn> columns)
    {
        foreach (var column in columns)
        {
            EventHandler handler = ColumnVisibilityHandlers.GetValue(column, _ => (sender, args) => Column_IsVisibleChanged(sender as GridViewColumn, gridView));
            foreach (var item in PropertiesToWatch)
            {
                // The descriptor is looked up with GridViewColumn as the owner type. The
                // null-conditional skips any property it cannot describe.
                DependencyPropertyDescriptor? dependencyPropertyDescriptor = DependencyPropertyDescriptor.FromProperty(item, typeof(GridViewColumn));
                dependencyPropertyDescriptor?.AddValueChanged(column, handler);
            }
        }
    }

    /// <summary>
    /// Columns with no cached handler are skipped. The cache entry is removed before unsubscribing,
    /// so a later attach builds a new handler.
    /// </summary>
    private static void DetachColumnVisibilityWatcher(RadGridView gridView, ICollection<GridViewColumn> columns)
    {
        foreach (var column in columns)
        {
            if (!ColumnVisibilityHandlers.TryGetValue(column, out EventHandler? handler))
            {
                continue;
            }

            ColumnVisibilityHandlers.Remove(column);
            foreach (var item in PropertiesToWatch)
            {
                DependencyPropertyDescriptor? dependencyPropertyDescriptor = DependencyPropertyDescriptor.FromProperty(item, typeof(GridViewColumn));
                dependencyPropertyDescriptor?.RemoveValueChanged(column, handler);
            }
        }
    }

    /// <summary>
    /// Only Add and Remove adjust watchers. Replace, Move and Reset change nothing, so columns
    /// brought in by Replace or Reset are not watched.
    /// </summary>
    private static void Columns_CollectionChanged(RadGridView gridView, object? sender, NotifyCollectionChangedEventArgs e)
    {
        if (e.Action == NotifyCollectionChangedAction.Add && e.NewItems != null)
        {
            var addedColumns = e.NewItems.Cast<GridViewColumn>().ToList();
            AttachColumnVisibilityWatcher(gridView, addedColumns);
        }
        else if (e.Action == NotifyCollectionChangedAction.Remove && e.OldItems != null)
        {
            var removedColumns = e.OldItems.Cast<GridViewColumn>().ToList();
            DetachColumnVisibilityWatcher(gridView, removedColumns);
        }
    }

    /// <summary>
    /// Any IsVisible change on a watched column saves the whole grid layout, subject to the freeze
    /// flag and test mode.
    /// </summary>
    private static void Column_IsVisibleChanged(GridViewColumn? column, RadGridView gridView)
    {
        if (column != null)
        {
            GridView_MultipleSource_LayoutChangeHandler(gridView, new EventArgs());
        }
    }

    /// <summary>
    /// Starts from the grid-control defaults and adds the proxy types and the column and control
    /// types used by these grids to AllowedTypes, so the manager accepts them in both Load and
    /// Save.
    /// </summary>
    private static PersistenceManager GetPersistenceManager()
    {
        // Build PersistenceManager with minimal type system including our proxies
        var persistenceManager = new PersistenceManager()
            .AllowGridViewControls();
        persistenceManager.AllowedTypes.Add(typeof(List<Serialization.ColumnProxy>));
        persistenceManager.AllowedTypes.Add(typeof(Serialization.ColumnProxy));
        persistenceManager.AllowedTypes.Add(typeof(List<Serialization.PropertyInfoProxy>));
        persistenceManager.AllowedTypes.Add(typeof(Serialization.PropertyInfoProxy));
        persistenceManager.AllowedTypes.Add(typeof(List<Serialization.SortDescriptorProxy>));
        persistenceManager.AllowedTypes.Add(typeof(Serialization.SortDescriptorProxy));
        persistenceManager.AllowedTypes.Add(typeof(List<Serialization.GroupDescriptorProxy>));
        persistenceManager.AllowedTypes.Add(typeof(Serialization.GroupDescriptorProxy));
        persistenceManager.AllowedTypes.Add(typeof(List<Serialization.FilterSetting>));
        persistenceManager.AllowedTypes.Add(typeof(Serialization.FilterSetting));
        persistenceManager.AllowedTypes.Add(typeof(List<Serialization.FilterDescriptorProxy>));
        persistenceManager.AllowedTypes.Add(typeof(Serialization.FilterDescriptorProxy));
        persistenceManager.AllowedTypes.Add(typeof(Serialization.UserGridSettingsProxy));

        persistenceManager.AllowedTypes.Add(typeof(GridViewControl));
        persistenceManager.AllowedTypes.Add(typeof(RowNumberColumn));
        persistenceManager.AllowedTypes.Add(typeof(LostFocusColumn));
        persistenceManager.AllowedTypes.Add(typeof(GridViewPersonBusinessColumn));
        persistenceManager.AllowedTypes.Add(typeof(GridViewFuzzyDateColumn));
        persistenceManager.AllowedTypes.Add(typeof(ExtendableGridViewComboBoxColumn));
        return persistenceManager;
    }

    #endregion
}
