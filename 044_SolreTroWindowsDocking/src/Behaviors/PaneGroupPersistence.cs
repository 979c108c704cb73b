/*
 * Keeps a RadPaneGroup's minimum size in step with the largest minimum among its panes, once an
 * attached flag turns the behavior on. Setting the flag to true subscribes, through weak event
 * managers, to the group's Loaded event and to changes of its Items; setting it back to false
 * removes both. Each event recomputes height and width the same way. It takes the maximum of the
 * per-pane minimums, stores it on the group for ProportionalStackPanel, copies it to a hosting
 * tool window, and raises the first suitably docked ancestor RadSplitContainer to at least that
 * value.
 */
using System;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Docking;

namespace SolreTro.Windows.Docking.Behaviors;

public class PaneGroupPersistence : DependencyObject
{
    public static readonly DependencyProperty EnableMinHeightProperty = DependencyProperty.RegisterAttached(
        "EnableMinHeight", typeof(bool), typeof(PaneGroupPersistence),
        new PropertyMetadata(false, EnableMinHeightPropertyChangedHandler));

    /// <summary>
    /// Yields "PaneGroupPersistence_EnableMinHeight": the class name and the registered property
    /// name joined by an underscore.
    /// </summary>
    public static readonly string EnableMinHeightPropertyName = nameof(PaneGroupPersistence) + "_" + EnableMinHeightProperty.Name;

    /// <summary>
    /// Runs only when the value actually changes, so setting true twice does not subscribe twice;
    /// targets other than RadPaneGroup are ignored.
    /// </summary>
    private static void EnableMinHeightPropertyChangedHandler(DependencyObject dependencyObject, DependencyPropertyChangedEventArgs e)
    {
        if (dependencyObject is RadPaneGroup paneGroup)
        {
            if ((bool)e.NewValue)
            {
                AttachBehavior(paneGroup);
            }
            else
            {
                DetachBehavior(paneGroup);
            }
        }
    }

    private static void AttachBehavior(RadPaneGroup paneGroup)
    {
        // Weak subscriptions let the group be collected while still subscribed; the handlers are
        // static, so one pair serves every group.
        WeakEventManager<RadPaneGroup, EventArgs>.AddHandler(paneGroup, "Loaded", RadPaneGroupLoaded);
        CollectionChangedEventManager.AddHandler(paneGroup.Items, NotifyCollectionChanged_CollectionChanged);
    }

    /// <summary>
    /// Performs the first recompute; before this, only an Items change would trigger one.
    /// </summary>
    private static void RadPaneGroupLoaded(object sender, EventArgs e)
    {
        if (sender is RadPaneGroup paneGroup)
        {
            SetPaneMinHeight(paneGroup.Items);
            SetPaneMinWidth(paneGroup.Items);
        }
    }

    private static void DetachBehavior(RadPaneGroup paneGroup)
    {
        WeakEventManager<RadPaneGroup, EventArgs>.RemoveHandler(paneGroup, "Loaded", RadPaneGroupLoaded);
        CollectionChangedEventManager.RemoveHandler(paneGroup.Items, NotifyCollectionChanged_CollectionChanged);
    }


    /// <summary>
    /// Fires on every add, remove, move or reset of the group's Items; the sender is the
    /// ItemCollection itself, not the group.
    /// </summary>
    private static void NotifyCollectionChanged_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
    {
        if (sender is ItemCollection itemCollection)
        {
            SetPaneMinHeight(itemCollection);
            SetPaneMinWidth(itemCollection);
        }
    }

    /// <summary>
    /// The group is found through the first item's Parent rather than passed in. An empty
    /// collection, or a first item that is not a RadPane parented to a RadPaneGroup, returns early
    /// and leaves minimums set earlier unchanged.
    /// </summary>
    private static void SetPaneMinHeight(ItemCollection itemCollection)
    {
        var minPaneHeight = 0.0;

        RadPaneGroup? grp = null;
        if (itemCollection is not null && itemCollection.Count > 0)
        {
            grp = (itemCollection[0] as RadPane)?.Parent as RadPaneGroup;
        }

        if (grp is null)
        {
            return;
        }

        // Every item must be a RadPane or the cast throws. Example: pane minimums 120, 0 and 200
        // give 200.
        foreach (var item in itemCollection)
        {
            minPaneHeight = Math.Max(minPaneHeight, DockingPanePersistence.GetMinHeight((RadPane)item));
        }
        ProportionalStackPanel.SetElementMinHeight(grp, minPaneHeight);

        // A floating group also bounds its tool window, which receives the value just stored on
        // the group.
        if (grp.IsInToolWindow)
        {
            var toolWin = DockingLogicalTreeHelper.GetParentToolWindow(grp);
            if (toolWin is not null)
            {
                toolWin.MinHeight = ProportionalStackPanel.GetElementMinHeight(grp);
            }
        }

        // Also runs for a tool-window group; a zero result returns there without touching any
        // container.
        ApplyMinHeightToDockedSplitContainer(grp, minPaneHeight);
    }

    /// <summary>
    /// Mirrors SetPaneMinHeight for widths, with the same group lookup and early return.
    /// </summary>
    private static void SetPaneMinWidth(ItemCollection itemCollection)
    {
        var minPaneWidth = 0.0;

        RadPaneGroup? grp = null;
        if (itemCollection is not null && itemCollection.Count > 0)
        {
            grp = (itemCollection[0] as RadPane)?.Parent as RadPaneGroup;
        }

        if (grp is null)
        {
            return;
        }

        foreach (var item in itemCollection)
        {
            minPaneWidth = Math.Max(minPaneWidth, DockingPanePersistence.GetMinWidth((RadPane)item));
        }
        ProportionalStackPanel.SetElementMinWidth(grp, minPaneWidth);
        if (grp.IsInToolWindow)
        {
            var toolWin = DockingLogicalTreeHelper.GetParentToolWindow(grp);
            if (toolWin is not null)
            {
                toolWin.MinWidth = ProportionalStackPanel.GetElementMinWidth(grp);
            }
        }

        ApplyMinWidthToDockedSplitContainer(grp, minPaneWidth);
    }

    /// <summary>
    /// Applies the given <paramref name="minWidth"/> to the first ancestor <see cref="RadSplitContainer"/>
    /// that is docked on the left or right position, so the overall layout cannot be resized
    /// below this group's minimum width.
    /// </summary>
    private static void ApplyMinWidthToDockedSplitContainer(RadPaneGroup paneGroup, double minWidth)
    {
        // Zero or negative minimums leave every container as it is.
        if (minWidth <= 0)
        {
            return;
        }

        DependencyObject? current = paneGroup.Parent;
        while (current != null)
        {
            if (current is RadSplitContainer splitContainer)
            {
                // The current dock state is tried first; if it is neither left nor right, the
                // container's InitialPosition decides.
                var dockState = RadDocking.GetDockState(splitContainer);
                if (dockState is not (DockState.DockedLeft or DockState.DockedRight))
                {
                    dockState = splitContainer.InitialPosition;
                }

                if (dockState is DockState.DockedLeft or DockState.DockedRight)
                {
                    // Only ever raises the minimum, so removing a wide pane keeps the larger
                    // width; the walk stops at this first matching container.
                    splitContainer.MinWidth = Math.Max(splitContainer.MinWidth, minWidth);
                    break;
                }
            }

            // Split containers not docked left or right are skipped; the walk ends when a parent
            // is null or not a FrameworkElement.
            current = (current as FrameworkElement)?.Parent;
        }
    }

    /// <summary>
    /// Applies the given <paramref name="minHeight"/> to the first ancestor <see cref="RadSplitContainer"/>
    /// that is docked on the top or bottom position, propagating the group's minimum height up the chain.
    /// </summary>
    private static void ApplyMinHeightToDockedSplitContainer(RadPaneGroup paneGroup, double minHeight)
    {
        // Same rules as the width variant, but for containers docked top or bottom and for
        // MinHeight.
        if (minHeight <= 0)
        {
            return;
        }

        DependencyObject? current = paneGroup.Parent;
        while (current != null)
        {
            if (current is RadSplitContainer splitContainer)
            {
                var dockState = RadDocking.GetDockState(splitContainer);
                if (dockState is not (DockState.DockedTop or DockState.DockedBottom))
                {
                    dockState = splitContainer.InitialPosition;
                }

                if (dockState is DockState.DockedTop or DockState.DockedBottom)
                {
                    splitContainer.MinHeight = Math.Max(splitContainer.MinHeight, minHeight);
                    break;
                }
            }

            current = (current as FrameworkElement)?.Parent;
        }
    }

    /// <summary>
    /// The flag defaults to false, so the behavior stays off until it is set.
    /// </summary>
    [AttachedPropertyBrowsableForType(typeof(RadPaneGroup))]
    public static bool GetEnableMinHeight(DependencyObject dependencyObject)
    {
        return (bool)dependencyObject.GetValue(EnableMinHeightProperty);
    }

    [AttachedPropertyBrowsableForType(typeof(RadPaneGroup))]
    public static void SetEnableMinHeight(DependencyObject dependencyObject, bool value)
    {
        dependencyObject.SetValue(EnableMinHeightProperty, value);
    }
}
