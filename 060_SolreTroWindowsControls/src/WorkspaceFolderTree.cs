/*
 * Hosts a folder tree and a grid of workspaces. It lets the user drag workspaces from the grid
 * onto tree folders, drag folders inside the tree, rename items in place, open a workspace by
 * double-click and delete the selected item. Template parts are looked up in OnApplyTemplate, and
 * their handlers are unhooked from the previous parts before being hooked to the new ones. A
 * workspace drop changes the view-model collections directly, while a folder drop only reassigns
 * ParentWorkspaceFolder. Each change is then reported outward through the bindable ICommand
 * properties. The selected folder and selected workspace properties move a PropertyChanged
 * subscription from the old view model to the new one whenever they change.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Project.UI.ViewModel;
using SolreTro.Windows.Controls.Input;
using SolreTro.Windows.Dialogs;
using SolreTro.Windows.Input;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.FileDialogs.DragDrop;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.DragDrop;
using DragEventArgs = Telerik.Windows.DragDrop.DragEventArgs;
using GiveFeedbackEventArgs = Telerik.Windows.DragDrop.GiveFeedbackEventArgs;
using GridViewColumn = Telerik.Windows.Controls.GridViewColumn;

namespace SolreTro.Windows.Controls;

public class WorkspaceFolderTree : Control {
    /// <summary>
    /// Payload key under which OnDragInitialize stores the dragged WorkspaceViewModel and from
    /// which OnDragOver and OnDrop read it back; a drag with nothing under this key is not treated
    /// as a workspace drag.
    /// </summary>
    private const string DraggedData = "DraggedData";
    /// <summary>
    /// Payload key for the DropIndicationDetails attached at drag start; the handlers here store
    /// that value but never read it back.
    /// </summary>
    private const string DropDetails = "DropDetails";

    #region Properties

    /// <summary>
    /// UniqueName of the grid column holding a workspace title; validation, rename and edit-ended
    /// handling all match columns against it, so the template's column must carry exactly this
    /// name.
    /// </summary>
    public const string WorkspaceName = "WorkspaceName";
    /// <summary>
    /// UniqueName of the description column; a committed edit here raises
    /// WorkspacePropertiesChangedCommand just as a name edit does.
    /// </summary>
    public const string WorkspaceDescription = "WorkspaceDescription";

    /// <summary>
    /// Top folder of the tree; TreeView_Loaded expands and selects it, and FindParentFolder
    /// searches down from it when a folder has no ParentWorkspaceFolder set.
    /// </summary>
    public static readonly DependencyProperty RootWorkspaceFolderProperty =
        DependencyProperty.Register("RootWorkspaceFolder",
            typeof(WorkspaceFolderViewModel), typeof(WorkspaceFolderTree));

    /// <summary>
    /// The change callback moves this control's PropertyChanged subscription from the previously
    /// selected folder to the new one.
    /// </summary>
    public static readonly DependencyProperty SelectedWorkspaceFolderProperty =
        DependencyProperty.Register("SelectedWorkspaceFolder",
            typeof(WorkspaceFolderViewModel), typeof(WorkspaceFolderTree),
            new FrameworkPropertyMetadata(OnSelectedWorkspaceFolderDependencyPropertyChanged));

    /// <summary>
    /// Same subscription hand-over as the folder property; when both are set,
    /// ExecuteDeleteWorkspaceItemCommand deletes this workspace rather than the folder.
    /// </summary>
    public static readonly DependencyProperty SelectedWorkspaceProperty =
        DependencyProperty.Register("SelectedWorkspace",
            typeof(WorkspaceViewModel), typeof(WorkspaceFolderTree),
            new FrameworkPropertyMetadata(OnSelectedWorkspacePropertyChanged));

    public static readonly DependencyProperty HideToolBarProperty =
        DependencyProperty.Register("HideToolBar",
            typeof(bool), typeof(WorkspaceFolderTree));

    /// <summary>
    /// Plain bindable slot; nothing in this control sets or runs it, so its behaviour comes
    /// entirely from the binding.
    /// </summary>
    public static readonly DependencyProperty AddWorkspaceFolderCommandProperty =
        DependencyProperty.Register("AddWorkspaceFolderCommand",
            typeof(ICommand), typeof(WorkspaceFolderTree));

    public static readonly DependencyProperty AddWorkspaceCommandProperty =
        DependencyProperty.Register("AddWorkspaceCommand",
            typeof(ICommand), typeof(WorkspaceFolderTree));

    /// <summary>
    /// The constructor fills this with an internal command that forwards to DeleteWorkspaceCommand
    /// or DeleteWorkspaceFolderCommand, so a binding on it replaces that forwarding.
    /// </summary>
    public static readonly DependencyProperty DeleteWorkspaceItemCommandProperty =
        DependencyProperty.Register("DeleteWorkspaceItemCommand",
            typeof(ICommand), typeof(WorkspaceFolderTree));

    public static readonly DependencyProperty DeleteWorkspaceCommandProperty =
        DependencyProperty.Register("DeleteWorkspaceCommand",
            typeof(ICommand), typeof(WorkspaceFolderTree));

    public static readonly DependencyProperty DeleteWorkspaceFolderCommandProperty =
        DependencyProperty.Register("DeleteWorkspaceFolderCommand",
            typeof(ICommand), typeof(WorkspaceFolderTree));

    /// <summary>
    /// Executed after OnDrop has moved a workspace between folders, with the workspace, its former
    /// folder and its new folder.
    /// </summary>
    public static readonly DependencyProperty WorkspaceMovedCommandProperty =
        DependencyProperty.Register("WorkspaceMovedCommand",
            typeof(ICommand), typeof(WorkspaceFolderTree));

    /// <summary>
    /// Executed after TryPersistWorkspaceFolderMove has reassigned the moving folder's
    /// ParentWorkspaceFolder.
    /// </summary>
    public static readonly DependencyProperty WorkspaceFolderMovedCommandProperty =
        DependencyProperty.Register("WorkspaceFolderMovedCommand",
            typeof(ICommand), typeof(WorkspaceFolderTree));

    /// <summary>
    /// The constructor sets both rename commands as local values; a binding set later replaces the
    /// internal in-place editing behaviour.
    /// </summary>
    public static readonly DependencyProperty RenameWorkspaceCommandProperty =
        DependencyProperty.Register("RenameWorkspaceCommand",
            typeof(ICommand), typeof(WorkspaceFolderTree));

    public static readonly DependencyProperty RenameWorkspaceFolderCommandProperty =
        DependencyProperty.Register("RenameWorkspaceFolderCommand",
            typeof(ICommand), typeof(WorkspaceFolderTree));

    /// <summary>
    /// Executed on a later dispatcher pass after a double-click on a workspace in the grid, with
    /// that workspace as parameter.
    /// </summary>
    public static readonly DependencyProperty OpenWorkspaceCommandProperty =
        DependencyProperty.Register("OpenWorkspaceCommand",
            typeof(ICommand), typeof(WorkspaceFolderTree));

    /// <summary>
    /// Executed only after a committed, not cancelled, edit of a workspace name or description
    /// cell.
    /// </summary>
    public static readonly DependencyProperty WorkspacePropertiesChangedCommandProperty =
        DependencyProperty.Register("WorkspacePropertiesChangedCommand",
            typeof(ICommand), typeof(WorkspaceFolderTree));

    /// <summary>
    /// Executed when a tree item edit completes with a folder view model and when the folder
    /// description box loses focus.
    /// </summary>
    public static readonly DependencyProperty WorkspaceFolderPropertiesChangedCommandProperty =
        DependencyProperty.Register("WorkspaceFolderPropertiesChangedCommand",
            typeof(ICommand), typeof(WorkspaceFolderTree));

    #endregion

    /// <summary>
    /// The delete command re-evaluates CanExecute against the current selection, so it is disabled
    /// only while neither a workspace nor a folder is selected.
    /// </summary>
    public WorkspaceFolderTree() {
        RenameWorkspaceFolderCommand = new RelayCommand(ExecuteRenameWorkspaceFolderCommand);
        RenameWorkspaceCommand = new RelayCommand(ExecuteRenameWorkspaceCommand);
        DeleteWorkspaceItemCommand = new RelayCommand(ExecuteDeleteWorkspaceItemCommand,
            _ => SelectedWorkspace != null || SelectedWorkspaceFolder != null);
    }

    /// <summary>
    /// Template parts; each stays null until a template is applied or if the template lacks that
    /// part, which is why every hook-up and handler checks them first.
    /// </summary>
    private RadGridView? gridView;
    private RadTreeView? treeView;
    private TextBox? folderDescriptionBox;

    /// <summary>
    /// ClearControlEvents runs while the fields still point at the previous template's parts; doing
    /// the lookups first would leave the old parts subscribed and try to unhook handlers the new
    /// parts never had.
    /// </summary>
    public override void OnApplyTemplate() {
        base.OnApplyTemplate();

        ClearControlEvents();

        gridView = Template.FindName("PART_RadGridView", this) as RadGridView;
        treeView = Template.FindName("PART_RadTreeView", this) as RadTreeView;
        folderDescriptionBox = Template.FindName("PART_FolderDescription", this) as TextBox;

        AddControlEvents();
    }

    /// <summary>
    /// Drag and drop is wired only when both parts exist, because drags start in the grid and land
    /// in the tree; drag-over sits on the whole control with handledEventsToo set, so it still sees
    /// events the tree has already handled.
    /// </summary>
    private void AddControlEvents() {
        if (gridView != null && treeView != null) {
            treeView.AllowDrop = true;
            DragDropManager.AddDragInitializeHandler(gridView, OnDragInitialize);
            DragDropManager.AddDragOverHandler(this, OnDragOver, true);
            DragDropManager.AddDropHandler(treeView, OnDrop, true);
        }

        if (treeView != null) {
            treeView.Loaded += TreeView_Loaded;
            treeView.Edited += TreeView_Edited;
        }

        if (gridView != null) {
            gridView.CellValidating += GridView_CellValidating;
            gridView.CellEditEnded += GridView_CellEditEnded;
            gridView.MouseDoubleClick += GridView_MouseDoubleClick;
        }

        if (folderDescriptionBox != null) {
            folderDescriptionBox.LostFocus += FolderDescriptionBox_LostFocus;
        }
    }

    /// <summary>
    /// Mirrors AddControlEvents exactly, against whatever parts the fields currently hold.
    /// </summary>
    private void ClearControlEvents() {
        if (gridView != null && treeView != null) {
            DragDropManager.RemoveDragInitializeHandler(gridView, OnDragInitialize);
            DragDropManager.RemoveDragOverHandler(this, OnDragOver);
            DragDropManager.RemoveDropHandler(treeView, OnDrop);
        }

        if (treeView != null) {
            treeView.Loaded -= TreeView_Loaded;
            treeView.Edited -= TreeView_Edited;
        }

        if (gridView != null) {
            gridView.CellValidating -= GridView_CellValidating;
            gridView.CellEditEnded -= GridView_CellEditEnded;
            gridView.MouseDoubleClick -= GridView_MouseDoubleClick;
        }

        if (folderDescriptionBox != null) {
            folderDescriptionBox.LostFocus -= FolderDescriptionBox_LostFocus;
        }
    }

    /// <summary>
    /// The root's container may not be generated yet, in which case only the selection is applied;
    /// either way the root becomes the selected folder.
    /// </summary>
    private void TreeView_Loaded(object sender, RoutedEventArgs e) {
        var container =
            (sender as RadTreeView)?.ItemContainerGenerator.ContainerFromItem(RootWorkspaceFolder) as
                RadTreeViewItem;
        if (container != null) {
            container.IsExpanded = true;
        }

        SelectedWorkspaceFolder = RootWorkspaceFolder;
    }

    public WorkspaceFolderViewModel RootWorkspaceFolder {
        get => (WorkspaceFolderViewModel)GetValue(RootWorkspaceFolderProperty);
        set => SetValue(RootWorkspaceFolderProperty, value);
    }

    public WorkspaceFolderViewModel SelectedWorkspaceFolder {
        get => (WorkspaceFolderViewModel)GetValue(SelectedWorkspaceFolderProperty);
        set => SetValue(SelectedWorkspaceFolderProperty, value);
    }

    public WorkspaceViewModel SelectedWorkspace {
        get => (WorkspaceViewModel)GetValue(SelectedWorkspaceProperty);
        set => SetValue(SelectedWorkspaceProperty, value);
    }

    public bool HideToolBar {
        get => (bool)GetValue(HideToolBarProperty);
        set => SetValue(HideToolBarProperty, value);
    }

    public ICommand AddWorkspaceFolderCommand {
        get => (ICommand)GetValue(AddWorkspaceFolderCommandProperty);
        set => SetValue(AddWorkspaceFolderCommandProperty, value);
    }

    public ICommand AddWorkspaceCommand {
        get => (ICommand)GetValue(AddWorkspaceCommandProperty);
        set => SetValue(AddWorkspaceCommandProperty, value);
    }


    public ICommand DeleteWorkspaceCommand {
        get => (ICommand)GetValue(DeleteWorkspaceCommandProperty);
        set => SetValue(DeleteWorkspaceCommandProperty, value);
    }

    public ICommand DeleteWorkspaceItemCommand {
        get => (ICommand)GetValue(DeleteWorkspaceItemCommandProperty);
        set => SetValue(DeleteWorkspaceItemCommandProperty, value);
    }

    public ICommand DeleteWorkspaceFolderCommand {
        get => (ICommand)GetValue(DeleteWorkspaceFolderCommandProperty);
        set => SetValue(DeleteWorkspaceFolderCommandProperty, value);
    }

    public ICommand RenameWorkspaceCommand {
        get => (ICommand)GetValue(RenameWorkspaceCommandProperty);
        set => SetValue(RenameWorkspaceCommandProperty, value);
    }

    public ICommand RenameWorkspaceFolderCommand {
        get => (ICommand)GetValue(RenameWorkspaceFolderCommandProperty);
        set => SetValue(RenameWorkspaceFolderCommandProperty, value);
    }

    public ICommand OpenWorkspaceCommand {
        get => (ICommand)GetValue(OpenWorkspaceCommandProperty);
        set => SetValue(OpenWorkspaceCommandProperty, value);
    }

    public ICommand WorkspaceMovedCommand {
        get => (ICommand)GetValue(WorkspaceMovedCommandProperty);
        set => SetValue(WorkspaceMovedCommandProperty, value);
    }

    public ICommand WorkspacePropertiesChangedCommand {
        get => (ICommand)GetValue(WorkspacePropertiesChangedCommandProperty);
        set => SetValue(WorkspacePropertiesChangedCommandProperty, value);
    }

    public ICommand WorkspaceFolderPropertiesChangedCommand {
        get => (ICommand)GetValue(WorkspaceFolderPropertiesChangedCommandProperty);
        set => SetValue(WorkspaceFolderPropertiesChangedCommandProperty, value);
    }

    public ICommand WorkspaceFolderMovedCommand {
        get => (ICommand)GetValue(WorkspaceFolderMovedCommandProperty);
        set => SetValue(WorkspaceFolderMovedCommandProperty, value);
    }

    /// <summary>
    /// A drag starts only when the element under the press is itself a GridViewRow with a data
    /// context; the payload carries the grid's SelectedItem, not that row's DataContext. Other
    /// elements with a data context get AllowedEffects None, and elements without one are left
    /// untouched.
    /// </summary>
    private void OnDragInitialize(object sender, DragInitializeEventArgs e) {
        if (e.OriginalSource is FrameworkElement { DataContext: not null } source) {
            if (source is GridViewRow) {
                var dropDetails = new DropIndicationDetails {
                    Operation = FileOperation.None,
                    ShowDropIndicationInformation = true,
                };

                var workspaceViewModel = gridView!.SelectedItem as WorkspaceViewModel;
                var payload = DragDropPayloadManager.GeneratePayload(null);
                payload.SetData(DraggedData, workspaceViewModel);
                payload.SetData(DropDetails, dropDetails);

                e.Data = payload;

                // The drag visual shows the workspace title through the DraggedItemTemplate
                // resource found from the row; if the resource is missing the template is null.
                var dragVisual = new DragVisual {
                    Content = workspaceViewModel!.Title,
                    ContentTemplate =
                        source.TryFindResource("DraggedItemTemplate") as DataTemplate,
                };
                e.DragVisual = dragVisual;

                // Using the press point as the offset keeps the visual aligned with where the row
                // was grabbed.
                e.DragVisualOffset = e.RelativeStartPoint;
                e.AllowedEffects = DragDropEffects.Scroll | DragDropEffects.Copy | DragDropEffects.Move;
                e.Handled = true;
                return;
            }

            e.AllowedEffects = DragDropEffects.None;
        }
    }

    /// <summary>
    /// Forces the standard arrow cursor during drag feedback and marks the event handled so no
    /// other feedback handler changes it.
    /// </summary>
    private void OnGiveFeedback(object? sender, GiveFeedbackEventArgs e) {
        e.SetCursor(Cursors.Arrow);
        e.Handled = true;
    }

    /// <summary>
    /// Accepts two kinds of drag: the tree's own drag whose first dragged item is a folder, and a
    /// workspace drag from the grid. Any tree drop position is forced to Inside, so hovering near
    /// the lower edge of folder B, which would give After, still targets B as the new parent.
    /// </summary>
    private void OnDragOver(object? sender, DragEventArgs e) {
        var isDraggingWorkspaceFolder = false;

        if (DragDropPayloadManager.GetDataFromObject(e.Data, TreeViewDragDropOptions.Key) is
                TreeViewDragDropOptions options) {
            if (options.DraggedItems != null &&
                options.DraggedItems.FirstOrDefault() is WorkspaceFolderViewModel) {
                isDraggingWorkspaceFolder = true;
            }

            if (options.DropPosition != DropPosition.Inside) {
                options.DropPosition = DropPosition.Inside;
                options.UpdateDragVisual();
            }
        }

        var workspaceProject =
            DragDropPayloadManager.GetDataFromObject(e.Data, DraggedData) as WorkspaceViewModel;
        // Neither a workspace nor a folder is being dragged, so the drop is refused.
        if (workspaceProject == null && !isDraggingWorkspaceFolder) {
            e.Effects = DragDropEffects.None;
            e.Handled = true;
            return;
        }

        // A workspace may only land on a tree item, so hovering over the grid or empty tree space
        // shows no-drop; folder drags are not checked here but in OnDrop.
        if (workspaceProject != null &&
            GetTreeViewItemUnderMouse(e.OriginalSource) == null) {
            e.Effects = DragDropEffects.None;
            e.Handled = true;
            return;
        }

        // Otherwise the effects computed by the drag manager stand.
        e.Handled = true;
    }

    /// <summary>
    /// Handles the folder case first, finding the target by walking up from the hit element. A
    /// missing target or a rejected move sets Handled and stops. A successful folder move falls
    /// through to the workspace check, which returns without setting Handled because a tree drag
    /// carries no DraggedData.
    /// </summary>
    private void OnDrop(object sender, DragEventArgs e) {
        if (DragDropPayloadManager.GetDataFromObject(e.Data, TreeViewDragDropOptions.Key) is
                TreeViewDragDropOptions options &&
            options.DraggedItems?.FirstOrDefault() is WorkspaceFolderViewModel movingFolder) {
            var target = GetTreeViewItemUnderMouse(e.OriginalSource)
                ?.DataContext as WorkspaceFolderViewModel;

            if (target == null) {
                options.DropAction = DropAction.None;
                e.Handled = true;
                return;
            }

            if (!TryPersistWorkspaceFolderMove(options, movingFolder, target)) {
                e.Handled = true;
                return;
            }
        }

        // Reached by successful folder moves and by drags that did not start in this grid; both
        // end here.
        if (DragDropPayloadManager.GetDataFromObject(e.Data, DraggedData) is not WorkspaceViewModel
                workspace) {
            return;
        }

        // Only an effect that includes Move relocates a workspace. A Copy or Scroll effect
        // without Move finishes the drop without changing anything.
        if ((e.Effects & DragDropEffects.Move) == DragDropEffects.Move) {
            var target = GetTreeViewItemUnderMouse(e.OriginalSource)
                ?.DataContext as WorkspaceFolderViewModel;

            if (target != null) {
                // Titles are compared with ordinal, case-sensitive equality, so "Plan" and "plan"
                // may share a folder. Dropping a workspace onto its own folder also lands here,
                // because it finds itself and shows the alert.
                if (target.Workspaces.Any(o => o.Title == workspace.Title)) {
                    WrappedRadWindow.Alert(Properties.Resources.WorkspaceSameNameInFolderError);
                    return;
                }

                // The old folder is captured before WorkspaceFolder is reassigned, so it can still
                // be emptied of the workspace and reported as the source.
                var parentFolder = workspace.WorkspaceFolder;
                target.Workspaces.Add(workspace);
                workspace.WorkspaceFolder = target;
                parentFolder.Workspaces.Remove(workspace);

                (gridView!.ItemsSource as IList)!.Remove(workspace);

                // At this point workspace.WorkspaceFolder is the target, so the arguments read
                // workspace, old folder, new folder.
                var workspaceMovedCommandArgs =
                    new WorkspaceMovedCommandArgs(workspace, parentFolder, workspace.WorkspaceFolder);
                if (WorkspaceMovedCommand != null &&
                    WorkspaceMovedCommand.CanExecute(workspaceMovedCommandArgs)) {
                    WorkspaceMovedCommand.Execute(workspaceMovedCommandArgs);
                }
            }
        }

        e.Handled = true;
    }

    /// <summary>
    /// Rejects a move by setting DropAction to None and returning false. Rejected cases are a
    /// folder with no parent, a drop onto itself, onto its current parent, or onto one of its own
    /// descendants. For example, moving A onto A/B fails because IsUnderFolder(A, B) is true.
    /// </summary>
    private bool TryPersistWorkspaceFolderMove(TreeViewDragDropOptions options,
        WorkspaceFolderViewModel moving, WorkspaceFolderViewModel target) {
        // The root is nobody's child, so if it has no ParentWorkspaceFolder the search returns
        // null and the root cannot be moved.
        var parent = moving.ParentWorkspaceFolder ?? FindParentFolder(RootWorkspaceFolder, moving);

        if (parent == null || target == moving || target == parent || IsUnderFolder(moving, target)) {
            options.DropAction = DropAction.None;
            return false;
        }

        // A sibling with the same title in the target blocks the move; the moving folder itself is
        // excluded from that comparison.
        if (target.ChildWorkspaceFolders != null && target.ChildWorkspaceFolders.Any(
                folder => folder != moving && folder.Title == moving.Title)) {
            options.DropAction = DropAction.None;
            WrappedRadWindow.Alert(Properties.Resources.WorkspaceFolderSameNameError);
            return false;
        }

        // Only the parent reference changes here; DropAction is left as it was, and no child
        // collection is edited by this method.
        moving.ParentWorkspaceFolder = target;

        var args = new WorkspaceFolderMovedCommandArgs(moving, parent, target);
        if (WorkspaceFolderMovedCommand != null && WorkspaceFolderMovedCommand.CanExecute(args)) {
            WorkspaceFolderMovedCommand.Execute(args);
        }

        return true;
    }

    /// <summary>
    /// Depth-first search for the folder whose ChildWorkspaceFolders holds child by reference. It
    /// returns null for a null candidate, a missing child collection or a child that is not found.
    /// </summary>
    private static WorkspaceFolderViewModel? FindParentFolder(
        WorkspaceFolderViewModel? candidate, WorkspaceFolderViewModel child) {
        if (candidate?.ChildWorkspaceFolders == null) {
            return null;
        }

        foreach (var folder in candidate.ChildWorkspaceFolders) {
            if (folder == child) {
                return candidate;
            }

            var nested = FindParentFolder(folder, child);
            if (nested != null) {
                return nested;
            }
        }

        return null;
    }

    /// <summary>
    /// True only for a strict descendant at any depth; the ancestor itself, a null candidate or a
    /// null child collection all give false.
    /// </summary>
    private static bool IsUnderFolder(WorkspaceFolderViewModel? ancestor,
        WorkspaceFolderViewModel? candidate) {
        if (ancestor?.ChildWorkspaceFolders == null || candidate == null) {
            return false;
        }

        foreach (var folder in ancestor.ChildWorkspaceFolders) {
            if (folder == candidate || IsUnderFolder(folder, candidate)) {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Walks visual or logical parents from the hit element to the nearest tree item; null means
    /// the pointer is not over any tree item.
    /// </summary>
    private RadTreeViewItem? GetTreeViewItemUnderMouse(object source) {
        for (var parent = source as DependencyObject; parent != null;
             parent = GetParentObject(parent)) {
            if (parent is RadTreeViewItem treeViewItem) {
                return treeViewItem;
            }
        }

        return null;
    }

    /// <summary>
    /// Validates only the name column. A non-string or blank value gets the empty-name error. A
    /// title used by another grid row gets the already-exists error, so renaming Alpha to Beta
    /// beside an existing Beta fails, while leaving Alpha unchanged passes because its own row is
    /// excluded.
    /// </summary>
    private void GridView_CellValidating(object? sender, GridViewCellValidatingEventArgs e) {
        if (e.Cell!.Column.UniqueName == WorkspaceName) {
            if (e.NewValue is not string newName || string.IsNullOrWhiteSpace(newName)) {
                e.IsValid = false;
                e.ErrorMessage = Properties.Resources.WorkspaceNameEmptyError;
            } else {
                var workspaces = (sender as RadGridView)!.ItemsSource as IEnumerable<WorkspaceViewModel>;
                if (workspaces!.Any(item => item.Title == newName && item != e.Row.DataContext)) {
                    e.IsValid = false;
                    e.ErrorMessage = Properties.Resources.WorkspaceNameAlreadyExistsError;
                }
            }
        }
    }

    /// <summary>
    /// Enters in-place editing only when the parameter is the RadTreeViewItem itself; any other
    /// parameter is ignored.
    /// </summary>
    private void ExecuteRenameWorkspaceFolderCommand(object obj) {
        if (obj is RadTreeViewItem { } item) {
            item.IsInEditMode = true;
        }
    }

    /// <summary>
    /// Falls back to the selected workspace when the parameter is not one. The row is selected and
    /// the current cell set to the name column before BeginEdit, which edits the current cell;
    /// without a name column nothing happens.
    /// </summary>
    private void ExecuteRenameWorkspaceCommand(object? obj) {
        var workspace = obj as WorkspaceViewModel ?? SelectedWorkspace;
        if (gridView != null && workspace != null) {
            var column = ((IEnumerable)gridView.Columns).OfType<GridViewColumn>()
                .FirstOrDefault(column => column.UniqueName == WorkspaceName);
            if (column != null) {
                gridView.SelectedItem = workspace;
                gridView.CurrentCellInfo = new GridViewCellInfo(workspace, column);
                gridView.BeginEdit();
            }
        }
    }


    private void GridView_CellEditEnded(object? sender, GridViewCellEditEndedEventArgs e) {
        //Avoid the Workspace to remove or rename action when we are in the cell and press Escape
        if (e.EditAction == GridViewEditAction.Cancel) {
            return;
        }

        // Only the name and description columns notify, and only for a WorkspaceViewModel row.
        if (e.Cell?.Column?.UniqueName == WorkspaceName ||
            e.Cell?.Column?.UniqueName == WorkspaceDescription) {
            if (e.Cell.DataContext is WorkspaceViewModel workspaceProject) {
                WorkspacePropertiesChangedCommand?.Execute(
                    new WorkspacePropertiesChangedCommandArgs(workspaceProject));
            }
        }
    }

    /// <summary>
    /// Double-clicks inside a RadButton are ignored so clicking a button in a row does not also
    /// open the workspace.
    /// </summary>
    private void GridView_MouseDoubleClick(object sender, MouseButtonEventArgs e) {
        if (e.OriginalSource is not DependencyObject source) {
            return;
        }

        if (FindAncestor<RadButton>(source) != null) {
            return;
        }

        // The row's Item is preferred; the enclosing cell's DataContext is used when the click is
        // not under a row.
        var row = FindAncestor<GridViewRow>(source);
        WorkspaceViewModel? workspace = row?.Item as WorkspaceViewModel;
        if (workspace == null) {
            var cell = FindAncestor<GridViewCell>(source);
            workspace = cell?.DataContext as WorkspaceViewModel;
        }

        if (workspace == null) {
            return;
        }

        // Marking the event handled stops further double-click handling. The open runs at
        // ApplicationIdle, after the current input has been processed, with the workspace copied
        // into a local for the closure.
        e.Handled = true;

        var workspaceToOpen = workspace;
        Dispatcher.BeginInvoke(new Action(() => { OpenWorkspaceCommand?.Execute(workspaceToOpen); }),
            System.Windows.Threading.DispatcherPriority.ApplicationIdle);
    }

    /// <summary>
    /// Notifies only when the edited value is a folder view model; other edit results are ignored.
    /// </summary>
    private void TreeView_Edited(object? sender, RadTreeViewItemEditedEventArgs e) {
        if (e.NewValue is WorkspaceFolderViewModel workspaceFolderViewModel) {
            WorkspaceFolderPropertiesChangedCommand?.Execute(
                new WorkspaceFolderPropertiesChangedCommandArgs(workspaceFolderViewModel));
        }
    }

    /// <summary>
    /// Description box edits are reported on focus loss for whichever folder is selected at that
    /// moment.
    /// </summary>
    private void FolderDescriptionBox_LostFocus(object sender, RoutedEventArgs e) {
        if (SelectedWorkspaceFolder != null) {
            WorkspaceFolderPropertiesChangedCommand?.Execute(
                new WorkspaceFolderPropertiesChangedCommandArgs(SelectedWorkspaceFolder));
        }
    }

    /// <summary>
    /// The start element counts as a match; the walk ends at the top of the tree and returns null.
    /// </summary>
    private static T? FindAncestor<T>(DependencyObject source) where T : DependencyObject {
        while (source != null) {
            if (source is T match) {
                return match;
            }

            source = GetParentObject(source);
        }

        return null;
    }

    /// <summary>
    /// VisualTreeHelper.GetParent throws for elements that are neither Visual nor Visual3D, so
    /// content elements such as text runs are followed through the logical tree instead.
    /// </summary>
    private static DependencyObject? GetParentObject(DependencyObject source) {
        if (source is Visual or Visual3D) {
            return VisualTreeHelper.GetParent(source);
        }

        return LogicalTreeHelper.GetParent(source);
    }

    /// <summary>
    /// The parameter is ignored; a selected workspace takes precedence, so when both are selected
    /// only the workspace is deleted.
    /// </summary>
    private void ExecuteDeleteWorkspaceItemCommand(object obj) {
        if (SelectedWorkspace != null) {
            DeleteWorkspaceCommand?.Execute(SelectedWorkspace);
        } else if (SelectedWorkspaceFolder != null) {
            DeleteWorkspaceFolderCommand?.Execute(SelectedWorkspaceFolder);
        }
    }


    #region OnPropertyChanged

    /// <summary>
    /// Unhooking the old value means a folder that is no longer selected stops calling into this
    /// control.
    /// </summary>
    private static void OnSelectedWorkspaceFolderDependencyPropertyChanged(
        DependencyObject d, DependencyPropertyChangedEventArgs e) {
        if (d is WorkspaceFolderTree control) {
            if (e.OldValue is WorkspaceFolderViewModel workspaceFolderViewModelOld) {
                workspaceFolderViewModelOld.PropertyChanged -=
                    control.WorkspaceFolderPropertyChangedHandler;
            }

            if (e.NewValue is WorkspaceFolderViewModel workspaceFolderViewModelNew) {
                workspaceFolderViewModelNew.PropertyChanged +=
                    control.WorkspaceFolderPropertyChangedHandler;
            }
        }
    }

    /// <summary>
    /// Reacts only to folder view models and matches three property names, each of which ends its
    /// case at once.
    /// </summary>
    private void WorkspaceFolderPropertyChangedHandler(object? sender,
        PropertyChangedEventArgs e) {
        if (sender is not WorkspaceFolderViewModel _) {
            return;
        }

        switch (e.PropertyName) {
            case nameof(WorkspaceFolderViewModel.ParentWorkspaceFolder):
            case nameof(WorkspaceFolderViewModel.Title):
            case nameof(WorkspaceFolderViewModel.Description):
                break;
        }
    }


    /// <summary>
    /// Same old-to-new subscription hand-over as the folder callback, applied to the selected
    /// workspace.
    /// </summary>
    private static void OnSelectedWorkspacePropertyChanged(
        DependencyObject d, DependencyPropertyChangedEventArgs e) {
        if (d is WorkspaceFolderTree control) {
            if (e.OldValue is WorkspaceViewModel workspaceProjectViewModelOld) {
                workspaceProjectViewModelOld.PropertyChanged -=
                    control.WorkspacePropertyChangedHandler;
            }

            if (e.NewValue is WorkspaceViewModel workspaceProjectViewModelNew) {
                workspaceProjectViewModelNew.PropertyChanged +=
                    control.WorkspacePropertyChangedHandler;
            }
        }
    }

    /// <summary>
    /// Reacts only to workspace view models and matches three property names, each of which ends
    /// its case at once.
    /// </summary>
    private void WorkspacePropertyChangedHandler(object? sender, PropertyChangedEventArgs e) {
        if (sender is not WorkspaceViewModel _) {
            return;
        }

        switch (e.PropertyName) {
            case nameof(WorkspaceViewModel.WorkspaceFolder):
            case nameof(WorkspaceViewModel.Title):
            case nameof(WorkspaceViewModel.Description):
                break;
        }
    }

    #endregion
}
