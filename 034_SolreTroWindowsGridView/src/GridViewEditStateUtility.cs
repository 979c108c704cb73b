/*
 * Finds every GridViewDataControl under a visual-tree root and either reports how many are
 * mid-edit or tries to commit their pending edits. CaptureSnapshot only counts. CommitEdits
 * counts, commits each editing grid through CommitGrid, then counts again so the caller can
 * compare before and after. CommitGrid stacks several commit routes (RadGridView commands, public
 * methods found by reflection, and the items collection) and counts each one it fires. The
 * MainWindow variants use the current application's main window and give empty counts when there
 * is none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;

namespace SolreTro.Windows.GridView;

/// <summary>
/// Holds counts taken at one moment; FocusedElementType is the full type name of the
/// keyboard-focused element, or an empty string when nothing has focus.
/// </summary>
public sealed class GridViewEditStateSnapshot
{
    public GridViewEditStateSnapshot(int gridCount, int editingGridCount, string focusedElementType)
    {
        GridCount = gridCount;
        EditingGridCount = editingGridCount;
        FocusedElementType = focusedElementType;
    }

    public int GridCount { get; }

    public int EditingGridCount { get; }

    public string FocusedElementType { get; }
}

public static class GridViewEditStateUtility
{
    public static GridViewEditStateSnapshot CaptureMainWindowSnapshot()
    {
        return CaptureSnapshot(Application.Current?.MainWindow);
    }

    public static GridViewCommitResult CommitMainWindowEdits()
    {
        return CommitEdits(Application.Current?.MainWindow);
    }

    public static GridViewEditStateSnapshot CaptureSnapshot(DependencyObject? root)
    {
        if (root == null)
        {
            // With no root no grids are counted, but the focused element is still reported.
            return new GridViewEditStateSnapshot(0, 0, GetFocusedElementTypeName());
        }

        // Distinct drops any grid the walk reaches more than once.
        var grids = FindDescendants<GridViewDataControl>(root).Distinct().ToList();
        return new GridViewEditStateSnapshot(
            grids.Count,
            grids.Count(grid => grid?.Items?.IsEditingItem == true),
            GetFocusedElementTypeName());
    }

    public static GridViewCommitResult CommitEdits(DependencyObject? root)
    {
        if (root == null)
        {
            return new GridViewCommitResult(0, 0, 0, 0, 0);
        }

        var grids = FindDescendants<GridViewDataControl>(root).Distinct().ToList();
        // Counted before any commit, so the result shows how many grids were editing at the start;
        // remainingEditingGridCount repeats the same test afterwards.
        var initialEditingGridCount = grids.Count(grid => grid?.Items?.IsEditingItem == true);
        var editingGridsResolved = 0;
        var commitCommandActivations = 0;

        foreach (var grid in grids)
        {
            if (grid?.Items?.IsEditingItem != true)
            {
                continue;
            }

            // Incremented for every grid that was editing when reached, whether or not the commit
            // cleared its edit state; the remaining count is what tells the two apart.
            editingGridsResolved++;
            commitCommandActivations += CommitGrid(grid);
        }

        var remainingEditingGridCount = grids.Count(grid => grid?.Items?.IsEditingItem == true);

        return new GridViewCommitResult(
            grids.Count,
            initialEditingGridCount,
            remainingEditingGridCount,
            commitCommandActivations,
            editingGridsResolved);
    }

    /// <summary>
    /// Returns the number of commit steps fired. Example: take a RadGridView where all three
    /// command names resolve, with a public parameterless CommitEdit but no CommitCellEdit or
    /// CommitRowEdit method, and whose items are no longer editing or adding afterwards. It returns
    /// 3 + 1 = 4.
    /// </summary>
    private static int CommitGrid(GridViewDataControl grid)
    {
        var operations = 0;

        if (grid is RadGridView radGridView)
        {
            operations += TryQueueAndExecute(radGridView, "CommitCellEdit");
            operations += TryQueueAndExecute(radGridView, "CommitEdit");
            operations += TryQueueAndExecute(radGridView, "CommitRowEdit");
        }

        operations += TryInvokeParameterless(grid, nameof(GridViewDataControl.CommitEdit));
        operations += TryInvokeParameterless(grid, "CommitCellEdit");
        operations += TryInvokeParameterless(grid, "CommitRowEdit");

        // The items collection is checked last, closing any edit or new item that the earlier
        // routes left open.
        var itemSource = grid.Items;
        if (itemSource?.IsEditingItem == true)
        {
            itemSource.CommitEdit();
            operations++;
        }

        if (itemSource?.IsAddingNew == true)
        {
            itemSource.CommitNew();
            operations++;
        }

        return operations;
    }

    private static int TryQueueAndExecute(RadGridView grid, string commandName)
    {
        // Commands are looked up by name as public static properties of RadGridViewCommands; a
        // name with no such property, or a value that is not an ICommand, counts 0 and queues
        // nothing.
        var command = typeof(RadGridViewCommands)
            .GetProperty(commandName, BindingFlags.Public | BindingFlags.Static)
            ?.GetValue(null) as ICommand;

        if (command == null)
        {
            return 0;
        }

        grid.PendingCommands.Add(command);
        grid.ExecutePendingCommand();
        return 1;
    }

    private static int TryInvokeParameterless(object? instance, string methodName)
    {
        // Only a public instance method taking no parameters matches, so overloads with arguments
        // are ignored; an exception thrown by the method reaches the caller wrapped in
        // TargetInvocationException.
        var method = instance?.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public, null, Type.EmptyTypes, null);
        if (method == null)
        {
            return 0;
        }

        method.Invoke(instance, null);
        return 1;
    }

    /// <summary>
    /// Walks the visual tree depth-first and yields a match before descending into its children, so
    /// grids nested inside other grids are found too; the root itself is never yielded.
    /// </summary>
    private static IEnumerable<T> FindDescendants<T>(DependencyObject? root) where T : DependencyObject
    {
        if (root == null)
        {
            yield break;
        }

        var childCount = VisualTreeHelper.GetChildrenCount(root);
        for (var index = 0; index < childCount; index++)
        {
            var child = VisualTreeHelper.GetChild(root, index);

            if (child is T matched)
            {
                yield return matched;
            }

            foreach (var descendant in FindDescendants<T>(child))
            {
                yield return descendant;
            }
        }
    }

    private static string GetFocusedElementTypeName()
    {
        return Keyboard.FocusedElement?.GetType()?.FullName ?? string.Empty;
    }
}
