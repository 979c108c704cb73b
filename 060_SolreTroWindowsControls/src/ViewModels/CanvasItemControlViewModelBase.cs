using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Project.UI.ViewModel;
using System;
using System.Collections;
using System.Windows;

namespace SolreTro.Windows.Controls.ViewModels;

/// <summary>
///   Provides the view model for a canvas control view.
/// </summary>
public abstract class CanvasItemControlViewModelBase : WrappedUIViewModel, ILayoutItem
{
  bool isDragOver;
  bool allowDrop;
  bool isSelected;
  ICanvas canvas;
  Point position;

  public CanvasItemControlViewModelBase()
  {
  }

  /// <summary>
  ///   Gets or sets a value indicating whether [allow drop].
  /// </summary>
  /// <value><c>true</c> if [allow drop]; otherwise, <c>false</c>.</value>
  public bool AllowDrop
  {
    get
    {
      return allowDrop;
    }

    set 
      => this.ChangeProperty(ref allowDrop, value);
  }

  /// <summary>
  ///   Gets or sets a value indicating whether [is drag over].
  /// </summary>
  /// <value><c>true</c> if [is drag over]; otherwise, <c>false</c>.</value>
  public bool IsDragOver
  {
    get
    {
      return isDragOver;
    }

    set 
      => this.ChangeProperty(ref isDragOver, value);
  }

  /// <summary>
  ///   Gets or sets a value indicating whether this item is selected.
  /// </summary>
  /// <value>
  ///   <c>true</c> if selected; otherwise, <c>false</c>.
  /// </value>
  public bool IsSelected
  {
    get
    {
      return isSelected;
    }

    set 
      => this.ChangeProperty(ref isSelected, value);
  }

  /// <summary>
  ///   Gets or sets the position.
  /// </summary>
  /// <value>
  ///   The position.
  /// </value>
  public Point Position
  {
    get
    {
      return position;
    }

    set 
      => this.ChangeProperty(ref position, value);
  }

  public bool IsVisible
  {
    get
    {
      return TypedWrappedObject?.IsVisible ?? true;
    }

    // Without a wrapped object the setter does nothing and the getter keeps reporting visible.
    set
    {
      if (TypedWrappedObject == null || TypedWrappedObject.IsVisible == value)
      {
        return;
      }

      TypedWrappedObject.IsVisible = value;
      RaisePropertyChanged(nameof(IsVisible));
      OnIsVisibleChanged();
    }
  }

  protected virtual void OnIsVisibleChanged()
  {
  }

  /// <summary>
  ///   Gets or sets the canvas.
  /// </summary>
  public ICanvas Canvas
  {
    get
    {
      return canvas;
    }

    set 
      => this.ChangeProperty(ref canvas, value);
  }

  /// <summary>
  ///   Gets the typed wrapped object.
  /// </summary>
  /// <value>
  ///   The typed wrapped object.
  /// </value>
  public CanvasItemBaseViewModel TypedWrappedObject
  {
    get
    {
      return (CanvasItemBaseViewModel)WrappedObject;
    }
  }

  protected ICanvasLinkManager CanvasLinkManager
  {
    get
    {
      return Canvas?.LinkManager;
    }
  }
 
  /// <summary>
  ///   Called when the canvas control is dragged into the source canvas.
  /// </summary>
  /// <param name="e">The <see cref="DragEventArgs"/> instance containing the event data.</param>
  public void OnDragEnter(object sender, DragEventArgs e)
  {
    if (e == null)
      throw new ArgumentNullException(nameof(e));

    var dragDropSourceContext = GetDragDropSourceContext(e);

    if (dragDropSourceContext == null)
    {
      return;
    }

    // A string is itself IEnumerable, so it is excluded here; otherwise its characters would be
    // checked one by one as drag items.
    if (dragDropSourceContext.Data is not IEnumerable or string)
    {
      return;
    }

    // The context is tagged with this target before the items are checked, so even a drop that is
    // blocked below still reports which object the pointer is over.
    dragDropSourceContext.TargetObject = this;

    foreach (var item in (dragDropSourceContext.Data as IEnumerable)!)
    {
      var inputCanvasItem = item as CanvasItemControlViewModel;
      var isSameCanvasItem = inputCanvasItem != null && inputCanvasItem.Id == Id;

      var modelCandidate = CanvasDragDropHandler.GetDropModelObject(item) ?? item as IKeyedObjectBase;

      // Dragging an item over itself is shown as a move, never a link, and the loop goes on to
      // check the remaining items.
      if (isSameCanvasItem)
      {
        AllowDrop = false;
        e.Effects = DragDropEffects.Move;
        continue;
      }

      // One item that cannot be linked blocks the whole drag: the effect becomes None, the source
      // is told the target blocked it, and the remaining items are not checked.
      if (modelCandidate is null || !CanLinkFrom(modelCandidate))
      {
        AllowDrop = false;
        dragDropSourceContext.IsBlockRequestedByTargetObject = true;
        e.Effects = DragDropEffects.None;
        break;
      }
    }

    // The context is written back into the drag data so later drag events and the drag source see
    // the updated target and block flag.
    e.Data.SetData(DataFormats.Serializable, dragDropSourceContext);
  }

  /// <summary>
  ///   Called when the canvas control is dragged out of the source canvas.
  /// </summary>
  /// <param name="e">The <see cref="DragEventArgs"/> instance containing the event data.</param>
  public void OnDragLeave(object sender, DragEventArgs e)
  {
    if (e == null)
      throw new ArgumentNullException(nameof(e));

    var dragDropSourceContext = GetDragDropSourceContext(e);

    if (dragDropSourceContext == null)
    {
      return;
    }

    // Leaving clears the target and the block flag and puts AllowDrop back to this item's default,
    // undoing whatever OnDragEnter set.
    dragDropSourceContext.TargetObject = null;
    AllowDrop = ShouldAllowDrop();
    dragDropSourceContext.IsBlockRequestedByTargetObject = false;

    e.Data.SetData(DataFormats.Serializable, dragDropSourceContext);
  }

  /// <summary>
  ///   Handles the drop.
  /// </summary>
  /// <param name="sender">The sender.</param>
  /// <param name="e">The <see cref="DragEventArgs"/> instance containing the event data.</param>
  /// <exception cref="System.ArgumentNullException"><paramref name="e" /> is <see langword="null" />.</exception>
  public void OnDrop(object sender, DragEventArgs e)
  {
    if (e == null)
      throw new ArgumentNullException(nameof(e));

    var serializableSourceContext = GetDragDropSourceContext(e);

    if (serializableSourceContext == null)
    {
      return;
    }

    serializableSourceContext.TargetObject = this;

    e.Data.SetData(DataFormats.Serializable, serializableSourceContext);
  }
  /// <summary>
  /// Gets the name of the style.
  /// </summary>
  public string GetStyleName()
  {
    // The style name comes from the real type's name plus "Style", so renaming a derived class
    // also renames the style key it looks for.
    return TypeSystem.GetRealType(GetType()).Name + "Style";
  }

  /// <summary>
  /// Returns null when the drag carries no serializable data, or data of some other type; callers
  /// take null to mean "not our drag".
  /// </summary>
  protected static UIDragDropSourceContext GetDragDropSourceContext(DragEventArgs e)
  {
    if (e == null)
      throw new ArgumentNullException(nameof(e));

    if (!e.Data.GetDataPresent(DataFormats.Serializable))
    {
      return null;
    }

    var serializableSourceContext = e.Data.GetData(DataFormats.Serializable);

    if (serializableSourceContext == null)
    {
      return null;
    }

    return serializableSourceContext as UIDragDropSourceContext;
  }

  public void RefreshAllowDrop()
  {
    AllowDrop = ShouldAllowDrop();
  }

  /// <summary>
  /// Entry point for link checks outside a drag. A null source, or a source with the same Id as
  /// this item's model object, is refused before the overridable rule runs.
  /// </summary>
  public bool CanAcceptLinkFrom(IKeyedObjectBase sourceObject)
  {
    if (sourceObject is null)
    {
      return false;
    }

    if (this is CanvasItemControlViewModel targetControl
      && targetControl.TypedWrappedObject?.ModelObject is IKeyedObjectBase targetObject
      && targetObject.Id == sourceObject.Id)
    {
      return false;
    }

    return CanLinkFrom(sourceObject);
  }

  /// <summary>
  /// Derived classes opt in to linking; by default nothing can be linked to.
  /// </summary>
  protected virtual bool CanLinkFrom(IKeyedObjectBase sourceObject)
  {
    return false;
  }

  protected virtual bool ShouldAllowDrop()
  {
    return CanvasLinkDiscovery.HasCanvasLinkCapability(TypedWrappedObject?.ModelObject);
  }

  /// <summary>
  /// Position is copied to Left and Top on every change so layout follows it; a new wrapped object
  /// re-evaluates AllowDrop for its model object.
  /// </summary>
  protected override void OnPropertyChanged(string propertyName)
  {
    base.OnPropertyChanged(propertyName);

    switch (propertyName)
    {
      case nameof(Position):
        Left = Position.X;
        Top = Position.Y;
        break;
      case nameof(WrappedObject):
        AllowDrop = ShouldAllowDrop();
        break;
    }
  }
}
