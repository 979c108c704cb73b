/*
 * Attaches to a RadDocking so that its pane layout is saved whenever it changes and restored once,
 * when the control first loads. Setting Enabled to true hooks the docking's load, serialization,
 * layout-change and items events. On save, the serialization handlers write each pane's extra
 * settings (resource keys, visibility, header binding path, minimum sizes) into the element
 * property dictionary; on load, they read those settings back to rebuild content, headers and
 * sizes. Layout-change events from the docking or its items collection all go to one handler,
 * which saves through RadDockingExtensions unless a load is running or design mode is on. Storage
 * objects are cached per folder in a static dictionary that every docking shares, and an entry is
 * added when PersistenceFolderPath changes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;
using System.Text.Json;
using System.Windows;
using System.Windows.Data;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Docking;
using StateChangeEventArgs = Telerik.Windows.Controls.Docking.StateChangeEventArgs;
using DataTemplate = System.Windows.DataTemplate;

namespace SolreTro.Windows.Docking.Behaviors;

/// <summary>
/// The behavior is made only of static attached properties and static handlers, so per-control
/// state such as the first-load and loading flags is kept as attached values on each RadDocking
/// rather than in fields.
/// </summary>
public class DockingLayoutPersistence : DependencyObject
{
    #region "Constants"

    /// <summary>
    /// Subfolder name that GetPersistencePaths appends to the PersistenceFolderPath value.
    /// </summary>
    private const string StorageFolderName = "Docking";

    /// <summary>
    /// File name that GetPersistencePaths appends inside the storage subfolder.
    /// </summary>
    private const string StorageFileName = "DockingStorage.json";

    #endregion

    #region "Fields"

    /// <summary>
    /// Keyed by the combined storage folder path, not by control. Because it is static, every
    /// docking with the same PersistenceFolderPath reuses the same storage entry.
    /// </summary>
    internal static IDictionary<string, IDockingStorage> DockingStorageDictionary =
        new Dictionary<string, IDockingStorage>();

    /// <summary>
    /// Maps a docking's Items collection back to its RadDocking. CollectionChanged reports the
    /// collection as sender, and this table lets the shared layout-change handler find the owning
    /// control. Its keys are held weakly, so an entry does not keep the collection alive.
    /// </summary>
    private static readonly ConditionalWeakTable<object, RadDocking> ItemsOwners = new();

    #endregion

    #region Properties
    //
    // Summary:
    //     Identifies the SolreTro.Windows.Docking.Behaviors.DockingLayoutPersistence.PersistedLayoutLoadedEvent.
    public static readonly RoutedEvent PersistedLayoutLoadedEvent =
        EventManager.RegisterRoutedEvent("PersistedLayoutLoaded", RoutingStrategy.Bubble, typeof(RoutedEventHandler),
            typeof(DockingLayoutPersistence));

    //
    // Summary:
    //     Identifies the SolreTro.Windows.Docking.Behaviors.DockingLayoutPersistence.Enabled
    //     dependency property.
    public static readonly DependencyProperty EnabledProperty = DependencyProperty.RegisterAttached("Enabled",
        typeof(bool), typeof(DockingLayoutPersistence),
        new PropertyMetadata(false, EnabledPropertyChangedHandler));

    //
    // Summary:
    //     Identifies the SolreTro.Windows.Docking.Behaviors.DockingLayoutPersistence.PersistenceFolderPath
    //     dependency property.
    public static readonly DependencyProperty PersistenceFolderPathProperty =
        DependencyProperty.RegisterAttached("PersistenceFolderPath", typeof(string),
            typeof(DockingLayoutPersistence),
            new PropertyMetadata(null, propertyChangedCallback: OnPersistenceFolderPathChanged));

    //
    // Summary:
    //     Identifies the SolreTro.Windows.Docking.Behaviors.DockingLayoutPersistence.DefaultLayoutTemplate
    //     dependency property.
    public static readonly DependencyProperty DefaultLayoutTemplateProperty =
        DependencyProperty.RegisterAttached("DefaultLayoutTemplate", typeof(string),
            typeof(DockingLayoutPersistence));

    //
    // Summary:
    //     Identifies the SolreTro.Windows.Docking.Behaviors.DockingLayoutPersistence.LayoutMigrator
    //     dependency property.
    public static readonly DependencyProperty LayoutMigratorProperty = DependencyProperty.RegisterAttached(
        "LayoutMigrator", typeof(IDockingLayoutMigrator), typeof(DockingLayoutPersistence));

    //
    // Summary:
    //     Identifies the SolreTro.Windows.Docking.Behaviors.DockingLayoutPersistence.StorageLayoutName
    //     dependency property.
    public static readonly DependencyProperty StorageLayoutNameProperty = DependencyProperty.RegisterAttached(
        "StorageLayoutName", typeof(string), typeof(DockingLayoutPersistence));

    //
    // Summary:
    //     Identifies the SolreTro.Windows.Docking.Behaviors.DockingLayoutPersistence.DesignDockingGroups
    //     dependency property.
    public static readonly DependencyProperty DesignDockingGroupsProperty = DependencyProperty.RegisterAttached(
        "DesignDockingGroups", typeof(ObservableCollection<IDockingDesignGroup>), typeof(DockingLayoutPersistence));

    //
    // Summary:
    //     Identifies the SolreTro.Windows.Docking.Behaviors.DockingLayoutPersistence.DesignMode
    //     dependency property.
    public static readonly DependencyProperty DesignModeProperty = DependencyProperty.RegisterAttached(
        "DesignMode", typeof(bool), typeof(DockingLayoutPersistence));

    //
    // Summary:
    //     Identifies the SolreTro.Windows.Docking.Behaviors.DockingLayoutPersistence.IsFirstTimeLoaded
    //     dependency property.
    private static readonly DependencyProperty IsFirstTimeLoadedProperty = DependencyProperty.RegisterAttached(
        "IsFirstTimeLoaded", typeof(bool), typeof(DockingLayoutPersistence));

    //
    // Summary:
    //     Identifies the SolreTro.Windows.Docking.Behaviors.DockingLayoutPersistence.IsLoading
    //     dependency property.
    private static readonly DependencyProperty IsLoadingProperty = DependencyProperty.RegisterAttached(
        "IsLoading", typeof(bool), typeof(DockingLayoutPersistence));

    //
    // Summary:
    //     Identifies the constant to use as the id to use in the persistence file
    public const string LastUsedStorageLayoutName = "LastUsed";

    #endregion

    #region Methods

    /// <summary>
    ///     Adds the PersistedLayoutLoaded handler
    /// </summary>
    /// <param name="dependencyObject"></param>
    /// <param name="handler"></param>
    public static void AddPersistedLayoutLoadedHandler(DependencyObject dependencyObject, RoutedEventHandler handler)
    {
        // Only UIElements can hold routed-event handlers, so any other DependencyObject is ignored
        // without an error.
        if (dependencyObject is UIElement uiElement) uiElement.AddHandler(PersistedLayoutLoadedEvent, handler);
    }

    /// <summary>
    ///     Removes the PersistedLayoutLoaded handler
    /// </summary>
    /// <param name="dependencyObject"></param>
    /// <param name="handler"></param>
    public static void RemovePersistedLayoutLoadedHandler(DependencyObject dependencyObject, RoutedEventHandler handler)
    {
        // Mirrors the add method: objects that are not UIElements are ignored.
        if (dependencyObject is UIElement uiElement) uiElement.RemoveHandler(PersistedLayoutLoadedEvent, handler);
    }

    //
    // Summary:
    //     Gets the value of the SolreTro.Windows.Docking.Behaviors.DockingLayoutPersistence.Enabled
    //     dependency property.
    //
    // Parameters:
    //   dependencyObject:
    //     Object from which to get the property value.
    //
    // Returns:
    //     The value of the property.
    [AttachedPropertyBrowsableForType(typeof(RadDocking))]
    public static bool GetEnabled(DependencyObject dependencyObject)
    {
        return (bool)dependencyObject.GetValue(EnabledProperty);
    }

    //
    // Summary:
    //     Sets the value of the SolreTro.Windows.Docking.Behaviors.DockingLayoutPersistence.Enabled
    //     dependency property.
    //
    // Parameters:
    //   dependencyObject:
    //     Object on which to set the property.
    //
    //   value:
    //     Value to set.
    [AttachedPropertyBrowsableForType(typeof(RadDocking))]
    public static void SetEnabled(DependencyObject dependencyObject, bool value)
    {
        dependencyObject.SetValue(EnabledProperty, value);
    }

    //
    // Summary:
    //     Gets the value of the SolreTro.Windows.Docking.Behaviors.DockingLayoutPersistence.PersistenceFolderPath
    //     dependency property.
    //
    // Parameters:
    //   dependencyObject:
    //     Object from which to get the property value.
    //
    // Returns:
    //     The value of the property.
    [AttachedPropertyBrowsableForType(typeof(RadDocking))]
    public static string? GetPersistenceFolderPath(DependencyObject dependencyObject)
    {
        return (string?)dependencyObject.GetValue(PersistenceFolderPathProperty);
    }

    //
    // Summary:
    //     Sets the value of the SolreTro.Windows.Docking.Behaviors.DockingLayoutPersistence.PersistenceFolderPath
    //     dependency property.
    //
    // Parameters:
    //   dependencyObject:
    //     Object on which to set the property.
    //
    //   value:
    //     Value to set.
    [AttachedPropertyBrowsableForType(typeof(RadDocking))]
    public static void SetPersistenceFolderPath(DependencyObject dependencyObject, string? value)
    {
        dependencyObject.SetValue(PersistenceFolderPathProperty, value);
    }

    //
    // Summary:
    //     Gets the value of the SolreTro.Windows.Docking.Behaviors.DockingLayoutPersistence.DefaultLayoutTemplate
    //     dependency property.
    //
    // Parameters:
    //   dependencyObject:
    //     Object from which to get the property value.
    //
    // Returns:
    //     The value of the property.
    [AttachedPropertyBrowsableForType(typeof(RadDocking))]
    public static string? GetDefaultLayoutTemplate(DependencyObject dependencyObject)
    {
        return (string?)dependencyObject.GetValue(DefaultLayoutTemplateProperty);
    }

    //
    // Summary:
    //     Sets the value of the SolreTro.Windows.Docking.Behaviors.DockingLayoutPersistence.DefaultLayoutTemplate
    //     dependency property.
    //
    // Parameters:
    //   dependencyObject:
    //     Object on which to set the property.
    //
    //   value:
    //     Value to set.
    [AttachedPropertyBrowsableForType(typeof(RadDocking))]
    public static void SetDefaultLayoutTemplate(DependencyObject dependencyObject, string? value)
    {
        dependencyObject.SetValue(DefaultLayoutTemplateProperty, value);
    }

    /// <summary>
    ///     Gets whether or not the SolreTro.Windows.Docking.Behaviors.DockingLayoutPersistence.Docking
    ///     has been loaded or not.
    /// </summary>
    /// <param name="dependencyObject"></param>
    /// <returns></returns>
    [AttachedPropertyBrowsableForType(typeof(RadDocking))]
    public static bool GetIsFirstTimeLoaded(DependencyObject dependencyObject)
    {
        // The value stays false until Docking_Loaded sets it to true. Once it is true, later
        // Loaded events on the same docking do not restore the layout again.
        return (bool)dependencyObject.GetValue(IsFirstTimeLoadedProperty);
    }

    /// <summary>
    ///     Sets whether or not the SolreTro.Windows.Docking.Behaviors.DockingLayoutPersistence.Docking
    ///     has been loaded or not.
    /// </summary>
    /// <param name="dependencyObject"></param>
    /// <param name="value"></param>
    [AttachedPropertyBrowsableForType(typeof(RadDocking))]
    public static void SetIsFirstTimeLoaded(DependencyObject dependencyObject, bool value)
    {
        dependencyObject.SetValue(IsFirstTimeLoadedProperty, value);
    }

    /// <summary>
    /// True only while Docking_Loaded is restoring the layout. The shared layout-change handler
    /// checks it so that the changes made by loading are not saved straight back to storage.
    /// </summary>
    [AttachedPropertyBrowsableForType(typeof(RadDocking))]
    public static bool GetIsLoading(DependencyObject dependencyObject)
    {
        return (bool)dependencyObject.GetValue(IsLoadingProperty);
    }

    [AttachedPropertyBrowsableForType(typeof(RadDocking))]
    public static void SetIsLoading(DependencyObject dependencyObject, bool value)
    {
        dependencyObject.SetValue(IsLoadingProperty, value);
    }

    /// <summary>
    ///     Gets id to use in the persistence file
    /// </summary>
    /// <param name="dependencyObject"></param>
    /// <returns></returns>
    [AttachedPropertyBrowsableForType(typeof(RadDocking))]
    public static string? GetStorageLayoutName(DependencyObject dependencyObject)
    {
        return (string?)dependencyObject.GetValue(StorageLayoutNameProperty);
    }

    /// <summary>
    ///     Sets the id to use in the persistence file
    /// </summary>
    /// <param name="dependencyObject"></param>
    /// <param name="value"></param>
    [AttachedPropertyBrowsableForType(typeof(RadDocking))]
    public static void SetStorageLayoutName(DependencyObject dependencyObject, string? value)
    {
        dependencyObject.SetValue(StorageLayoutNameProperty, value);
    }

    /// <summary>
    ///     Gets whether or not we have to switch to designmode to be able to modify the layout
    /// </summary>
    /// <param name="dependencyObject"></param>
    /// <returns></returns>
    [AttachedPropertyBrowsableForType(typeof(RadDocking))]
    public static bool GetDesignMode(DependencyObject dependencyObject)
    {
        return (bool)dependencyObject.GetValue(DesignModeProperty);
    }

    /// <summary>
    ///     Sets whether or not we have to switch to designmode to be able to modify the layout
    /// </summary>
    [AttachedPropertyBrowsableForType(typeof(RadDocking))]
    public static void SetDesignMode(DependencyObject dependencyObject, bool value)
    {
        dependencyObject.SetValue(DesignModeProperty, value);
    }

    /// <summary>
    ///     Gets the defined layout items in <see cref="IDockingDesignGroup" /> when in designmode
    /// </summary>
    /// <param name="dependencyObject"></param>
    /// <returns></returns>
    [AttachedPropertyBrowsableForType(typeof(RadDocking))]
    public static ObservableCollection<IDockingDesignGroup>? GetDesignDockingGroups(DependencyObject dependencyObject)
    {
        return (ObservableCollection<IDockingDesignGroup>?)dependencyObject.GetValue(DesignDockingGroupsProperty);
    }

    /// <summary>
    ///     Sets the defined layout items in <see cref="IDockingDesignGroup" /> when in designmode
    /// </summary>
    [AttachedPropertyBrowsableForType(typeof(RadDocking))]
    public static void SetDesignDockingGroups(DependencyObject dependencyObject,
        ObservableCollection<IDockingDesignGroup>? value)
    {
        dependencyObject.SetValue(DesignDockingGroupsProperty, value);
    }

    /// <summary>
    ///     Gets a object that implements <see cref="IDockingLayoutMigrator" />
    /// </summary>
    /// <param name="dependencyObject"></param>
    /// <returns></returns>
    [AttachedPropertyBrowsableForType(typeof(RadDocking))]
    public static IDockingLayoutMigrator? GetLayoutMigrator(DependencyObject dependencyObject)
    {
        return (IDockingLayoutMigrator?)dependencyObject.GetValue(LayoutMigratorProperty);
    }

    /// <summary>
    ///     Gets the layout paths used for persistence
    /// </summary>
    /// <param name="dependencyObject"></param>
    /// <returns>Folder base, storage folder and storage file</returns>
    public static (string? folderBase, string? folderPath, string? storageFile) GetPersistencePaths(
        DependencyObject dependencyObject)
    {
        // Derives the storage paths only from the attached folder value. For example, a base of
        // C:\App gives C:\App\Docking and C:\App\Docking\DockingStorage.json.
        var folderBase = GetPersistenceFolderPath(dependencyObject);
        string? storageFolder = null;
        string? persisentFilePath = null;
        // When the base is null, empty or whitespace, the folder and file come back null and the
        // base is returned unchanged, so callers must handle the null paths.
        if (!string.IsNullOrWhiteSpace(folderBase))
        {
            storageFolder = Path.Combine(folderBase, StorageFolderName);
            persisentFilePath = Path.Combine(storageFolder, StorageFileName);
        }

        return (folderBase, storageFolder, persisentFilePath);
    }

    /// <summary>
    ///     Sets a object that implements <see cref="IDockingLayoutMigrator" />
    /// </summary>
    /// <param name="dependencyObject"></param>
    /// <param name="value"></param>
    [AttachedPropertyBrowsableForType(typeof(RadDocking))]
    public static void SetLayoutMigrator(DependencyObject dependencyObject, IDockingLayoutMigrator? value)
    {
        dependencyObject.SetValue(LayoutMigratorProperty, value);
    }

    /// <summary>
    /// WPF calls this only when the value actually changes, so setting true twice does not attach
    /// the handlers twice. Objects that are not a RadDocking are ignored.
    /// </summary>
    private static void EnabledPropertyChangedHandler(DependencyObject dependencyObject,
        DependencyPropertyChangedEventArgs e)
    {
        if (dependencyObject is RadDocking docking)
        {
            if ((bool)e.NewValue)
                AttachBehavior(docking);
            else
                DetachBehavior(docking);
        }
    }

    /// <summary>
    ///     Called when a new <see cref="RadPaneGroup"/> is created when RadDocking is loaded from an external template that
    ///     may have been changed
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private static void Docking_PaneGroupCreated(object? sender, ElementCreatedEventArgs e)
    {
        // A group created from an existing group copies that group's minimum height and width.
        // Enabling the min-height behavior on the new group makes those minimums take effect.
        if (e.SourceElement is RadPaneGroup paneGroup && e.CreatedElement is RadPaneGroup target)
        {
            ProportionalStackPanel.SetElementMinHeight(target, ProportionalStackPanel.GetElementMinHeight(paneGroup));
            ProportionalStackPanel.SetElementMinWidth(target, ProportionalStackPanel.GetElementMinWidth(paneGroup));
            PaneGroupPersistence.SetEnableMinHeight(target, true);
            return;
        }
        
        // A group created to hold a single pane takes its minimums from the pane's persisted
        // MinHeight and MinWidth, which are 0 when none was set.
        if (e.SourceElement is RadPane pane && e.CreatedElement is RadPaneGroup enginePaneGroup)
        {
            ProportionalStackPanel.SetElementMinHeight(enginePaneGroup, DockingPanePersistence.GetMinHeight(pane));
            ProportionalStackPanel.SetElementMinWidth(enginePaneGroup, DockingPanePersistence.GetMinWidth(pane));
            PaneGroupPersistence.SetEnableMinHeight(enginePaneGroup, true);
        }
    }
    
    /// <summary>
    /// Hooks every event the behavior needs. DetachBehavior must remove exactly the same set, so
    /// any event added here also has to be removed there.
    /// </summary>
    private static void AttachBehavior(RadDocking docking)
    {
        docking.Loaded += Docking_Loaded;
        docking.ElementLoaded += Docking_ElementLoaded;
        docking.ElementLayoutSaving += Docking_ElementLayoutSaving;
        docking.ElementSaved += DockingElementSaved;
        // LayoutChangeEnded, PaneStateChange, Pin and Unpin all go to the one save handler, so any
        // of these changes writes the layout out.
        docking.LayoutChangeEnded += Docking_MultipleSource_LayoutChangeHandler;
        docking.PaneStateChange += Docking_MultipleSource_LayoutChangeHandler;
        // PaneStateChange has a second handler, which re-enables the min-height behavior on the
        // pane's group.
        docking.PaneStateChange += OnPaneStateChangedHandler;
        docking.Pin += Docking_MultipleSource_LayoutChangeHandler;
        docking.Unpin += Docking_MultipleSource_LayoutChangeHandler;
        docking.PaneGroupCreated += Docking_PaneGroupCreated;

        // Items is watched only when it raises change notifications. The collection is registered
        // in ItemsOwners before subscribing, so that the first CollectionChanged event can already
        // be resolved to this docking.
        if (docking.Items is INotifyCollectionChanged collection)
        {
            ItemsOwners.AddOrUpdate(collection, docking);
            collection.CollectionChanged += Docking_MultipleSource_LayoutChangeHandler;
        }
    }

    /// <summary>
    /// Reverses AttachBehavior handler for handler and drops the items collection from ItemsOwners.
    /// </summary>
    private static void DetachBehavior(RadDocking docking)
    {
        docking.Loaded -= Docking_Loaded;
        docking.ElementLoaded -= Docking_ElementLoaded;
        docking.ElementLayoutSaving -= Docking_ElementLayoutSaving;
        docking.ElementSaved -= DockingElementSaved;
        docking.LayoutChangeEnded -= Docking_MultipleSource_LayoutChangeHandler;
        docking.PaneStateChange -= Docking_MultipleSource_LayoutChangeHandler;
        docking.PaneStateChange -= OnPaneStateChangedHandler;
        docking.Pin -= Docking_MultipleSource_LayoutChangeHandler;
        docking.Unpin -= Docking_MultipleSource_LayoutChangeHandler;
        docking.PaneGroupCreated -= Docking_PaneGroupCreated;

        if (docking.Items is INotifyCollectionChanged collection)
        {
            collection.CollectionChanged -= Docking_MultipleSource_LayoutChangeHandler;
            ItemsOwners.Remove(collection);
        }
    }


    /// <summary>
    /// Restores the persisted layout on the first Loaded event only. The guard is needed because
    /// WPF can raise Loaded again when the control re-enters the visual tree.
    /// </summary>
    private static void Docking_Loaded(object sender, RoutedEventArgs e)
    {
        if (sender is RadDocking docking)
        {
            var isLoaded = GetIsFirstTimeLoaded(docking);
            if (!isLoaded)
                try
                {
                    // The flag is set before loading, so if the load throws, a later Loaded event
                    // still does not retry it.
                    SetIsFirstTimeLoaded(docking, true);
                    // Marks the docking as loading so that the layout-change events raised while
                    // panes are rebuilt do not trigger a save.
                    SetIsLoading(docking, true);
                    // In design mode nothing is read from storage, but the finally block still
                    // clears the flag and raises the event.
                    if (!GetDesignMode(docking)) RadDockingExtensions.LoadDockingFromStorage(docking);
                }
                finally
                {
                    // Runs even when loading throws, so saving is never left blocked. The
                    // exception still propagates after the event is raised.
                    SetIsLoading(docking, false);
                    // Raised on the docking and bubbling up, so an ancestor can react once the
                    // restore attempt has finished.
                    docking.RaiseEvent(new RoutedEventArgs(PersistedLayoutLoadedEvent));
                }
        }
    }

    /// <summary>
    /// Writes each pane's extra settings into the element properties that the docking serializes.
    /// Docking_ElementLoaded reads the same keys back.
    /// </summary>
    private static void Docking_ElementLayoutSaving(object sender, LayoutSerializationEventArgs e)
    {
        if (e.AffectedElement is RadPane pane)
        {
            var contentResourceKey = DockingPanePersistence.GetContentResourceKey(pane);
            // A content key that is empty or whitespace is not written, so the loaded layout will
            // have no content-key entry for that pane.
            if (!string.IsNullOrWhiteSpace(contentResourceKey))
                e.ElementProperties.Add(DockingPanePersistence.ContentResourceKeyPropertyName, contentResourceKey);

            var headerResourceKey = DockingPanePersistence.GetHeaderResourceKey(pane);
            // This check uses IsNullOrEmpty rather than IsNullOrWhiteSpace, so a whitespace-only
            // header key is still written.
            if (!string.IsNullOrEmpty(headerResourceKey))
                e.ElementProperties.Add(DockingPanePersistence.HeaderResourceKeyPropertyName, headerResourceKey);

            var visibility = DockingPanePersistence.GetVisibility(pane);
            // Always written, as the enum name (for example Collapsed), which Enum.TryParse turns
            // back into the value on load.
            e.ElementProperties.Add(DockingPanePersistence.VisibilityPropertyName, visibility.ToString());

            var headerBindingPath = DockingPanePersistence.GetHeaderBindingPath(pane);
            if (!string.IsNullOrWhiteSpace(headerBindingPath))
                e.ElementProperties.Add(DockingPanePersistence.HeaderBindingPathPropertyName, headerBindingPath);

            var minHeight = DockingPanePersistence.GetMinHeight(pane);
            // Always written, even when it is 0, so every saved pane carries both minimum sizes.
            e.ElementProperties.Add(DockingPanePersistence.MinHeightPropertyName, minHeight.ToString());

            var minWidth = DockingPanePersistence.GetMinWidth(pane);
            e.ElementProperties.Add(DockingPanePersistence.MinWidthPropertyName, minWidth.ToString());
        }
    }

    /// <summary>
    /// In design mode, each pane that has just been serialized is passed to
    /// RadDockingExtensions.SetDesignModeContent.
    /// </summary>
    private static void DockingElementSaved(object sender, LayoutSerializationEventArgs e)
    {
        if (e.AffectedElement is RadPane pane && sender is RadDocking docking && GetDesignMode(docking))
            RadDockingExtensions.SetDesignModeContent(docking, pane);
    }

    /// <summary>
    /// Rebuilds a pane from the settings written by Docking_ElementLayoutSaving. Each key is
    /// applied only if it is present, so a layout saved without some keys still loads.
    /// </summary>
    private static void Docking_ElementLoaded(object sender, LayoutSerializationEventArgs e)
    {
        if (e.AffectedElement is RadPane pane && sender is RadDocking docking)
        {
            if (e.ElementProperties.ContainsKey(DockingPanePersistence.ContentResourceKeyPropertyName))
            {
                // In design mode, the content key is not resolved into real content; the pane is
                // handed to SetPaneForDesignMode instead.
                if (GetDesignMode(docking))
                {
                    RadDockingExtensions.SetPaneForDesignMode(docking, pane);
                }
                else
                {
                    var contentResourceKey =
                        e.ElementProperties[DockingPanePersistence.ContentResourceKeyPropertyName];
                    if (!string.IsNullOrWhiteSpace(contentResourceKey))
                    {
                        // The key is stored back on the pane so that the next save writes it
                        // again.
                        DockingPanePersistence.SetContentResourceKey(pane, contentResourceKey);
                        // TryFindResource searches upward from the docking, so the resource must
                        // be defined on the docking, an ancestor or the application.
                        var dynamicContent = docking.TryFindResource(contentResourceKey);
                        if (dynamicContent != null)
                        {
                            // A DataTemplate is used as the pane's template, and the docking's
                            // DataContext becomes the content, so the template binds to the
                            // docking's data.
                            if (dynamicContent is DataTemplate dataTemplate)
                            {
                                pane.ContentTemplate = dataTemplate;
                                pane.Content = docking.DataContext;
                            }
                            else
                            {
                                pane.Content = dynamicContent;
                            }
                        }
                        else
                        {
                            // A key that cannot be found leaves a visible message with the key in
                            // the pane instead of empty content.
                            pane.Content = string.Format(Properties.Resources.UnableToLocateContentResourceKeyFormatter,
                                contentResourceKey);
                        }
                    }
                    else
                    {
                        // The key entry exists but is blank, so the pane shows the not-defined
                        // text.
                        pane.Content = Properties.Resources.ContentResoureKeyNotDefined;
                    }
                }
            }

            if (e.ElementProperties.ContainsKey(DockingPanePersistence.HeaderResourceKeyPropertyName))
            {
                var headerResourceKey = e.ElementProperties[DockingPanePersistence.HeaderResourceKeyPropertyName];
                if (!string.IsNullOrWhiteSpace(headerResourceKey))
                {
                    DockingPanePersistence.SetHeaderResourceKey(pane, headerResourceKey);
                    // The found resource must be a DataTemplate, because the direct casts below
                    // throw otherwise. It is used for both the title and the header.
                    var dynamicControlHeaderTemplate = docking.TryFindResource(headerResourceKey);
                    if (dynamicControlHeaderTemplate != null)
                    {
                        pane.TitleTemplate = (DataTemplate)dynamicControlHeaderTemplate;
                        pane.HeaderTemplate = (DataTemplate)dynamicControlHeaderTemplate;
                    }
                    else if (!e.ElementProperties.ContainsKey(DockingPanePersistence.HeaderBindingPathPropertyName))
                    {
                        // Outside design mode, a missing header resource with no binding path
                        // leaves the header as it is.
                        if (GetDesignMode(docking))
                        {
                            // If only the header key was stored, the content key is missing and
                            // the header falls back to the not-defined text.
                            var bindingPath =
                                e.ElementProperties.TryGetValue(DockingPanePersistence.ContentResourceKeyPropertyName, out var contentKey) ? contentKey : null;

                            if (!string.IsNullOrWhiteSpace(bindingPath))
                                pane.Header = bindingPath;
                            else
                                pane.Header = Properties.Resources.ContentResoureKeyNotDefined;
                        }
                    }
                }
            }

            // The stored name is applied both to the attached property, so it is saved again, and
            // to the pane's real Visibility. A value that cannot be parsed is skipped.
            if (e.ElementProperties.ContainsKey(DockingPanePersistence.VisibilityPropertyName) &&
                Enum.TryParse(e.ElementProperties[DockingPanePersistence.VisibilityPropertyName], out Visibility visibility))
            {
                DockingPanePersistence.SetVisibility(pane, visibility);
                pane.Visibility = visibility;
            }

            if (e.ElementProperties.ContainsKey(DockingPanePersistence.HeaderBindingPathPropertyName))
            {
                var bindingPath = e.ElementProperties[DockingPanePersistence.HeaderBindingPathPropertyName];
                if (!string.IsNullOrWhiteSpace(bindingPath))
                {
                    DockingPanePersistence.SetHeaderBindingPath(pane, bindingPath);
                    // The binding path is relative to the pane's DataContext and is bound to both
                    // Header and Title. This runs after the header-template step, so both can
                    // apply to one pane.
                    var control = new Binding(bindingPath);
                    pane.SetBinding(System.Windows.Controls.HeaderedContentControl.HeaderProperty, control);
                    pane.SetBinding(RadPane.TitleProperty, control);
                }
            }

            // Values that cannot be parsed as an int are skipped, and the pane keeps its MinHeight
            // of 0.
            if (e.ElementProperties.ContainsKey(DockingPanePersistence.MinHeightPropertyName) &&
                int.TryParse(e.ElementProperties[DockingPanePersistence.MinHeightPropertyName], out var minHeight))
                DockingPanePersistence.SetMinHeight(pane, minHeight);
            
            if (e.ElementProperties.ContainsKey(DockingPanePersistence.MinWidthPropertyName) &&
                int.TryParse(e.ElementProperties[DockingPanePersistence.MinWidthPropertyName], out var minWidth))
                DockingPanePersistence.SetMinWidth(pane, minWidth);
        }
        
        // Every group that is loaded gets min-height enforcement enabled, whatever its saved
        // settings.
        if (e.AffectedElement is RadPaneGroup group)
        {
            PaneGroupPersistence.SetEnableMinHeight(group, true);
        }
    }

    /// <summary>
    /// The sender is either the docking itself or its items collection. A collection is resolved to
    /// its owner through ItemsOwners, and senders that are not registered are ignored.
    /// </summary>
    private static void Docking_MultipleSource_LayoutChangeHandler(object? sender, EventArgs e)
    {
        if (sender is RadDocking docking || (sender != null && ItemsOwners.TryGetValue(sender, out docking)))
        {
            // No save happens while a restore is in progress or in design mode, so layout edits
            // made in design mode are not written through this handler.
            if (GetIsLoading(docking) || GetDesignMode(docking))
                return;

            RadDockingExtensions.SaveDockingToFile(docking);
        }
    }

    private static void OnPaneStateChangedHandler(object? sender, RadRoutedEventArgs e)
    {
        // When a pane changes state inside a group, min-height enforcement is switched on for that
        // group.
        if (e.OriginalSource is RadPane newPane && newPane.Parent is RadPaneGroup group)
        {
            PaneGroupPersistence.SetEnableMinHeight(group, true);
        }
    }

    /// <summary>
    /// Only an entry is added, never removed. A storage for the new folder is created once, and
    /// entries for earlier paths stay in the shared dictionary.
    /// </summary>
    private static void OnPersistenceFolderPathChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        var paths = GetPersistencePaths(d);

        // A blank folder path is skipped. A folder that is already cached is reused, even when
        // another docking added it.
        if (!string.IsNullOrEmpty(paths.folderPath)
            && !DockingStorageDictionary.Any(o => o.Key == paths.folderPath))
            DockingStorageDictionary.Add(paths.folderPath,
                DockingStorage.LoadOrCreateDockingStorage(paths.storageFile));
    }

    #endregion
}
