/*
 * View model for a diagram link between two canvas items, exposed to the Telerik diagram through
 * ILink, where Source and Target map to Object1 and Object2. A center anchor item is kept at the
 * middle of the line. Its position comes from the routed RadDiagramConnection when that route
 * looks plausible, otherwise from the midpoint of the endpoints, and it is recomputed when the
 * view, its start or end point, or its size changes. When the wrapped object or its ModelObject
 * changes, the watches move from the old qualified relationship and its Object3 collection to the
 * new ones, and the label, selectability and association properties are raised again. Propeller
 * visibility combines three things: associations are present, the label is empty, and the line
 * passes geometric checks.
 */
using SolreTro.DataTypes;
using SolreTro.DataTypes.ViewModel;
using SolreTro.Project.UI.ViewModel;
using SolreTro.Windows.Input;
using System;
using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Telerik.Windows.Controls;
using Telerik.Windows.Diagrams.Core;

namespace SolreTro.Windows.Controls.ViewModels;

/// <summary>
///   Provides the view model for a link control view.
/// </summary>
public class CanvasLinkControlViewModel : CanvasItemControlViewModelBase, ILink
{
  /// <summary>
  /// Endpoints of the link. Either one may itself be a link, in which case its CenterAnchor stands
  /// in for it in geometry and in ILink.Source/Target.
  /// </summary>
  CanvasItemControlViewModelBase object1;
  CanvasItemControlViewModelBase object2;
  /// <summary>
  /// The bound element. Only a RadDiagramConnection gets StartPoint/EndPoint change tracking and
  /// routed-midpoint calculation.
  /// </summary>
  FrameworkElement view;
  bool isUserSelectable;
  /// <summary>
  /// The relationship currently subscribed to. It is kept so its handlers can be removed from that
  /// same instance even after ModelObject has already moved on to another one.
  /// </summary>
  private IQualifiedRelationship watchedQualifiedRelationship;

  /// <summary>
  ///           Initializes a new instance of the <see cref="CanvasLinkControlViewModel" /> class.
  /// </summary>
  public CanvasLinkControlViewModel()
  {
    // The command toggles first-level link visibility on the canvas (see
    // OnExecuteLinkVisibilityCommandAsync).
    LinkVisibilityCommand = new AsyncRelayCommand(OnExecuteLinkVisibilityCommandAsync);
    // The anchor exists from construction, before any wrapped object or endpoints are set, so
    // CenterAnchor is never null once the constructor has run.
    CenterAnchor = CreateCenterLineItem();
    CenterAnchor.ParentLink = this;
  }

  /// <summary>
  ///   Gets or sets the associated <see cref="FrameworkElement" />.
  /// </summary>
  /// <value>The view.</value>
  public FrameworkElement View
  {
    get
    {
      return view;
    }

    set
    {
      // The old view is detached before the field changes and the new one attached after, so the
      // old connection stops calling UpdateCenterPosition on this link.
      DetachConnectionLayout(view);
      this.ChangeProperty(ref view, value, nameof(View));
      AttachConnectionLayout(view);
    }
  }

  /// <summary>
  ///   Gets the center anchor control.
  /// </summary>
  /// <value>The center anchor.</value>
  public CanvasAnchorControlViewModel CenterAnchor { get; private set; }

  /// <summary>
  ///   Gets or sets a value that determines whether the link can get selected by the user.
  /// </summary>
  /// <value><c>true</c> if the user can select the link; otherwise, <c>false</c>.</value>
  public bool IsUserSelectable
  {
    get
    {
      return isUserSelectable;
    }

    set 
      => this.ChangeProperty(ref isUserSelectable, value);
  }

  /// <summary>
  ///   Gets a value indicating whether this instance is an association-line.
  /// </summary>
  /// <value><c>true</c> if this instance is an association-line; otherwise, <c>false</c>.</value>
  public bool IsAssociationLine
  {
    get
    {
      // Uses the same test as IsAssociationLink: the link wraps a link-to-link model, or it is a
      // qualified link control.
      return TypedWrappedObject is CanvasLinkToLinkViewModel || this is QualifiedLinkControlViewModel;
    }
  }

  /// <summary>
  ///   Gets the desired connection visibility.
  /// </summary>
  /// <value>The desired connection visibility.</value>
  public Visibility ConnectionVisibility
  {
    get
    {
      // Derived only from IsVisible. OnIsVisibleChanged raises it again so bindings follow
      // visibility changes.
      if (!IsVisible)
      {
        return Visibility.Collapsed;
      }

      return Visibility.Visible;
    }
  }

  public string LinkLabelText
  {
    get
    {
      // Everything label-related starts from ModelObject taken as an IQualifiedRelationship; any
      // other model type reaches the formatter as null.
      return CanvasRelationshipLinker.FormatLinkLabel(TypedWrappedObject?.ModelObject as IQualifiedRelationship);
    }
  }

  public string LinkLabelDisplayText
  {
    get
    {
      // The display text and tooltip are computed from LinkLabelText, so RefreshLinkLabelText and
      // the collection handler raise all three together.
      return CanvasRelationshipLinker.FormatLinkLabelDisplay(LinkLabelText, 20, 2);
    }
  }

  public string LinkLabelToolTip
  {
    get
    {
      return CanvasRelationshipLinker.GetLinkLabelToolTip(LinkLabelText, LinkLabelDisplayText);
    }
  }

  public bool HasAssociations
  {
    get
    {
      // An association line never reports associations of its own, so ShowPropeller is always
      // false for it.
      if (IsAssociationLine)
      {
        return false;
      }

      // Three sources are checked in order. First, non-empty Object3 qualifiers on a relationship
      // that does not require a defined link. Then associations the canvas reports as defined.
      // Last, association links attached to this link or to its anchor.
      if (TypedWrappedObject?.ModelObject is IQualifiedRelationship qualifiedRelationship
        && HasObject3Qualifiers(qualifiedRelationship)
        && !CanvasLinkDiscovery.RequiresDefineLink(qualifiedRelationship))
      {
        return true;
      }

      if (Canvas?.HasDefinedAssociations(this) ?? false)
      {
        return true;
      }

      return HasAssociatedCanvasLinks();
    }
  }

  public bool ShowPropeller
  {
    get
    {
      // Any non-empty label suppresses the propeller, even when associations exist.
      return HasAssociations && string.IsNullOrEmpty(LinkLabelText) && CanPlacePropellerOnRoutedLine();
    }
  }

  /// <summary>
  ///   Determines whether the propeller can be placed near the midpoint of the routed line.
  /// </summary>
  public bool CanPlacePropellerOnRoutedLine()
  {
    // Worked example: endpoints (0,0) and (100,0) give length 100 and midpoint (50,0), and the
    // allowed offset is max(48, 28) = 48. An anchor at (50,30) is 30 away and passes; one at
    // (50,60) fails. When the routed start-to-end distance is below 35, the result is false.
    if (!CanvasVisibilityService.HasTwoVisibleCardEndpoints(this)
      || CenterAnchor is null
      || Object1 is null
      || Object2 is null)
    {
      return false;
    }

    var sourcePoint = GetEndpointPosition(Object1);
    var targetPoint = GetEndpointPosition(Object2);
    var lineLength = Distance(sourcePoint, targetPoint);

    // A line shorter than 48 units never gets the propeller.
    if (lineLength < 48d)
    {
      return false;
    }

    var midpoint = new Point(
      (sourcePoint.X + targetPoint.X) / 2.0,
      (sourcePoint.Y + targetPoint.Y) / 2.0);

    // The tolerance grows with length once 28% of it exceeds 48. A 300-unit line allows an offset
    // of 84.
    var allowedOffset = Math.Max(
      48d,
      lineLength * 0.28);

    if (Distance(CenterAnchor.Position, midpoint) > allowedOffset)
    {
      return false;
    }

    // The routed-length check only runs when the link is visible and bound to a diagram
    // connection. Otherwise the endpoint geometry alone decides.
    if (IsVisible && View is RadDiagramConnection connection)
    {
      var routedLength = Distance(connection.StartPoint, connection.EndPoint);
      if (routedLength < lineLength * 0.35)
      {
        return false;
      }
    }

    return true;
  }

  public void RefreshHasAssociations()
  {
    // ShowPropeller depends on HasAssociations, so both are raised together.
    RaisePropertyChanged(nameof(HasAssociations));
    RaisePropertyChanged(nameof(ShowPropeller));
  }

  public void RefreshLinkLabelText()
  {
    RaisePropertyChanged(nameof(LinkLabelText));
    RaisePropertyChanged(nameof(LinkLabelDisplayText));
    RaisePropertyChanged(nameof(LinkLabelToolTip));
    RaisePropertyChanged(nameof(ShowPropeller));
  }

  /// <summary>
  /// Matches by reference first, then by Id, then through the other link's CenterAnchor. The last
  /// step is needed because links attached to a link point at its anchor, not at the link itself.
  /// </summary>
  public bool ConnectsTo(CanvasItemControlViewModelBase item)
  {
    if (item is null)
    {
      return false;
    }

    if (Object1 == item || Object2 == item)
    {
      return true;
    }

    // The Id comparison is skipped for Guid.Empty. Otherwise any unsaved item would match any
    // endpoint that also has an empty Id.
    if (item.Id != System.Guid.Empty)
    {
      if (Object1?.Id == item.Id || Object2?.Id == item.Id)
      {
        return true;
      }
    }

    if (item is CanvasLinkControlViewModel other && other.CenterAnchor is not null)
    {
      if (Object1 == other.CenterAnchor || Object2 == other.CenterAnchor)
      {
        return true;
      }

      if (other.CenterAnchor.Id != System.Guid.Empty
        && (Object1?.Id == other.CenterAnchor.Id || Object2?.Id == other.CenterAnchor.Id))
      {
        return true;
      }
    }

    return false;
  }

  protected override void OnIsVisibleChanged()
  {
    RaisePropertyChanged(nameof(ConnectionVisibility));
  }

  public ICommand LinkVisibilityCommand { get; private set; }

  private bool HasAssociatedCanvasLinks()
  {
    // Without a canvas there is nothing to query, so no association links are reported.
    if (Canvas == null)
      return false;

    var directLinks = Canvas.GetCanvasLinks(this);

    if (directLinks?.Any(IsAssociationLink) == true)
    {
      return true;
    }

    if (CenterAnchor is not null)
    {
      // Links attached to the center anchor count as well, because a link-to-link connection uses
      // the anchor as its endpoint.
      var compatibilityLinks = Canvas.GetCanvasLinks(CenterAnchor);

      return compatibilityLinks?.Any(IsAssociationLink) == true;
    }

    return false;
  }

  private static bool IsAssociationLink(CanvasLinkControlViewModel link)
  {
    return link is not null
      && (link.TypedWrappedObject is CanvasLinkToLinkViewModel || link is QualifiedLinkControlViewModel);
  }

  public static bool HasObject3Qualifiers(IQualifiedRelationship qualifiedRelationship)
  {
    // A string is rejected even though it is IEnumerable. An ICollection counts by Count, so a
    // list holding one null is true. Other enumerables need a non-null item. A single keyed object
    // also counts.
    var qualifiers = qualifiedRelationship?.Object3;

    if (qualifiers is null || qualifiers is string)
    {
      return false;
    }

    if (qualifiers is ICollection collection)
    {
      return collection.Count > 0;
    }

    if (qualifiers is IEnumerable enumerable)
    {
      return enumerable.Cast<object>().Any(item => item is not null);
    }

    return qualifiers is IKeyedObjectBase;
  }

  public CanvasItemControlViewModelBase Object1 
  { 
    get { return object1; }
    // ILink.Source is computed from Object1, so "Source" is raised too. The Object2 setter does
    // the same for "Target".
    set 
    { 
      this.ChangeProperty(ref object1, value, nameof(Object1));
      RaisePropertyChanged("Source");
    }
  }

  public CanvasItemControlViewModelBase Object2 
  { 
    get { return object2; }
    set 
    {
      this.ChangeProperty(ref object2, value, nameof(Object2));
      RaisePropertyChanged("Target");
    }
  }

  object ILink.Source
  {
    get
    {
      // A link endpoint is handed to the diagram as its CenterAnchor, the item the connection
      // actually attaches to.
      return ResolveDiagramEndpoint(Object1);
    }
    set
    {
      AssignDiagramEndpoint(isSource: true, value);
    }
  }

  object ILink.Target
  {
    get
    {
      return ResolveDiagramEndpoint(Object2);
    }
    set
    {
      AssignDiagramEndpoint(isSource: false, value);
    }
  }

  private static object ResolveDiagramEndpoint(CanvasItemControlViewModelBase endpoint)
  {
    if (endpoint is CanvasLinkControlViewModel link)
    {
      return link.CenterAnchor;
    }

    return endpoint;
  }

  /// <summary>
  /// Accepts either a canvas item view model or an element whose DataContext is one. Null or
  /// unresolvable values leave the endpoint unchanged.
  /// </summary>
  private void AssignDiagramEndpoint(bool isSource, object value)
  {
    if (value is null)
    {
      return;
    }

    var resolved = value as CanvasItemControlViewModelBase
      ?? (value as FrameworkElement)?.DataContext as CanvasItemControlViewModelBase;

    if (resolved is null)
    {
      return;
    }

    if (isSource)
    {
      Object1 = resolved;
    }
    else
    {
      Object2 = resolved;
    }
  }

  protected override bool CanLinkFrom(IKeyedObjectBase sourceObject)
  {
    // Linking decisions go to the canvas link manager. With no canvas or manager, nothing can
    // link.
    return CanvasLinkManager?.CanLinkFrom(this, sourceObject) ?? false;
  }

  protected override bool ShouldAllowDrop()
  {
    // Links always accept drops, unlike the base check, which depends on the model's link
    // capability.
    return true;
  }

  #region OnPropertyChanging/OnPropertyChanged Logic

  protected override bool OnPropertyChanging(string propertyName)
  {
    // When the base reports true, this returns true at once and does no detaching.
    if (base.OnPropertyChanging(propertyName))
      return true;

    switch (propertyName)
    {
      case nameof(WrappedObject):
        // Runs before WrappedObject is replaced, so the handlers come off the old wrapped object
        // and relationship. OnPropertyChanged then attaches them to the new ones.
        DetachCanvasLinkModelObjectWatch();
        DetachQualifiedRelationshipWatch(watchedQualifiedRelationship);
        break;
      case nameof(View):
        // SizeChanged is unhooked from the outgoing view here and hooked on the new one in
        // OnPropertyChanged, so only one view drives updates.
        if (View != null)
          View.SizeChanged -= View_SizeChanged;
        break;
    }

    return false;
  }

  protected override void OnPropertyChanged(string propertyName)
  {
    base.OnPropertyChanged(propertyName);

    switch (propertyName)
    {
      case nameof(WrappedObject):
        AttachCanvasLinkModelObjectWatch();
        AttachQualifiedRelationshipWatch((TypedWrappedObject?.ModelObject as IQualifiedRelationship));
        UpdateUserSelectable();
        RefreshLinkLabelText();
        RefreshHasAssociations();
        break;
      case nameof(View):
        if (View != null)
        {
          // The anchor is positioned as soon as a view arrives, not only on its first resize.
          UpdateCenterPosition();
          View.SizeChanged += View_SizeChanged;
        }
        break;
    }
  }

  private void AttachCanvasLinkModelObjectWatch()
  {
    if (TypedWrappedObject is INotifyPropertyChanged propertyChanged)
    {
      propertyChanged.PropertyChanged += CanvasLinkModelObjectPropertyChangedHandler;
    }
  }

  private void DetachCanvasLinkModelObjectWatch()
  {
    if (TypedWrappedObject is INotifyPropertyChanged propertyChanged)
    {
      propertyChanged.PropertyChanged -= CanvasLinkModelObjectPropertyChangedHandler;
    }
  }

  private void CanvasLinkModelObjectPropertyChangedHandler(object sender, PropertyChangedEventArgs e)
  {
    // Only ModelObject changes matter here. A null or empty name also passes, since by
    // INotifyPropertyChanged convention it means all properties changed.
    if (e.PropertyName != nameof(CanvasItemBaseViewModel.ModelObject) && !string.IsNullOrEmpty(e.PropertyName))
    {
      return;
    }

    DetachQualifiedRelationshipWatch(watchedQualifiedRelationship);
    AttachQualifiedRelationshipWatch(TypedWrappedObject?.ModelObject as IQualifiedRelationship);
    UpdateUserSelectable();
    RefreshLinkLabelText();
    RefreshHasAssociations();
  }

  private void UpdateUserSelectable()
  {
    // The link is user-selectable only when its model is a qualified relationship that requires a
    // defined link.
    bool shouldBeSelectable = TypedWrappedObject?.ModelObject is IQualifiedRelationship qualifiedRelationship
      && CanvasLinkDiscovery.RequiresDefineLink(qualifiedRelationship);

    if (IsUserSelectable != shouldBeSelectable)
    {
      IsUserSelectable = shouldBeSelectable;
    }
  }

  private void AttachQualifiedRelationshipWatch(IQualifiedRelationship? genericLink)
  {
    // Stored even when null or non-notifying, so the next detach targets exactly this instance.
    watchedQualifiedRelationship = genericLink;

    // A relationship that does not notify still gets a one-time hook on its current Object3
    // collection, though replacing Object3 later will go unnoticed.
    if (genericLink is not INotifyPropertyChanged notifyPropertyChanged)
    {
      if (genericLink?.Object3 is INotifyCollectionChanged)
      {
        QualifiedRelationshipPropertyChangedHandler(
          genericLink,
          new PropertyChangedEventArgs(nameof(IQualifiedRelationship.Object3)));
      }

      return;
    }

    notifyPropertyChanged.PropertyChanged += QualifiedRelationshipPropertyChangedHandler;

    if (notifyPropertyChanged is INotifyPropertyChanging notifyPropertyChanging)
    {
      notifyPropertyChanging.PropertyChanging += QualifiedRelationshipPropertyChangingHandler;
    }

    // When Object3 is a collection, the handler subscribes to it and raises the label properties
    // through a Reset. Otherwise the label is refreshed directly.
    if (genericLink.Object3 is INotifyCollectionChanged)
    {
      QualifiedRelationshipPropertyChangedHandler(
        genericLink,
        new PropertyChangedEventArgs(nameof(IQualifiedRelationship.Object3)));
    }
    else
    {
      RefreshLinkLabelText();
    }
  }

  private void DetachQualifiedRelationshipWatch(IQualifiedRelationship? genericLink)
  {
    if (genericLink is null)
    {
      return;
    }

    if (genericLink is INotifyPropertyChanged notifyPropertyChanged)
    {
      notifyPropertyChanged.PropertyChanged -= QualifiedRelationshipPropertyChangedHandler;
      if (notifyPropertyChanged is INotifyPropertyChanging notifyPropertyChanging)
      {
        notifyPropertyChanging.PropertyChanging -= QualifiedRelationshipPropertyChangingHandler;
      }
    }

    // Unhooks the current Object3 collection through the changing handler, which also raises a
    // Reset refresh.
    if (genericLink.Object3 is INotifyCollectionChanged)
    {
      QualifiedRelationshipPropertyChangingHandler(
        genericLink,
        new PropertyChangingEventArgs(nameof(IQualifiedRelationship.Object3)));
    }

    // The field is cleared only when it still refers to the instance being detached.
    if (ReferenceEquals(watchedQualifiedRelationship, genericLink))
    {
      watchedQualifiedRelationship = null;
    }
  }

  private void View_SizeChanged(object sender, SizeChangedEventArgs e)
  {
    UpdateCenterPosition();
  }

  private void ModelLinkAssociationsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
  {
    RaisePropertyChanged(nameof(HasAssociations));
    RaisePropertyChanged(nameof(LinkLabelText));
    RaisePropertyChanged(nameof(LinkLabelDisplayText));
    RaisePropertyChanged(nameof(LinkLabelToolTip));
    RaisePropertyChanged(nameof(ShowPropeller));
  }
  #endregion

  private async Task OnExecuteLinkVisibilityCommandAsync(object parameter)
  {
    // Logs the parameter type, the canvas type, the model Id and HasAssociations before doing
    // anything.
    CanvasPropellerDiagnostics.Information(
      "LinkVisibilityCommand: parameter={0}, canvas={1}, linkId={2}, hasAssociations={3}",
      parameter?.GetType().Name ?? "null",
      Canvas == null ? "null" : Canvas.GetType().Name,
      TypedWrappedObject?.ModelObject?.Id,
      HasAssociations);

    if (Canvas == null)
    {
      CanvasPropellerDiagnostics.Warning("LinkVisibilityCommand aborted: Canvas is null.");
      return;
    }

    // The Selector ancestor is optional. A null selector is still passed to the toggle call.
    var parentSelector = (parameter as DependencyObject)?.FindParent(typeof(System.Windows.Controls.Primitives.Selector)) as System.Windows.Controls.Primitives.Selector;

    if (parentSelector == null)
    {
      CanvasPropellerDiagnostics.Warning(
        "LinkVisibilityCommand: no Selector ancestor from {0}; continuing without overlap resolve.",
        parameter?.GetType().Name ?? "null");
    }

    try
    {
      await Canvas.ToggleFirstLevelLinkVisibilityAsync(this, parentSelector);
      CanvasPropellerDiagnostics.Information("LinkVisibilityCommand: toggle completed.");
    }
    catch (Exception ex)
    {
      // Failures are logged and then rethrown to the command.
      CanvasPropellerDiagnostics.Warning("LinkVisibilityCommand failed: {0}", ex);
      throw;
    }
  }

  private void QualifiedRelationshipPropertyChangingHandler(object sender, PropertyChangingEventArgs e)
  {
    // The changing event fires while Object3 still holds the old collection, so this is where its
    // handler comes off. The changed handler then hooks the replacement. Both raise dependent
    // properties through a Reset.
    if (e.PropertyName == nameof(IQualifiedRelationship.Object3))
    {
      var modelLink = sender as IQualifiedRelationship;

      if (modelLink != null)
      {
        var assocs = modelLink.Object3 as INotifyCollectionChanged;

        if (assocs != null)
        {
          assocs.CollectionChanged -= ModelLinkAssociationsCollectionChanged;

          ModelLinkAssociationsCollectionChanged(modelLink.Object3, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }
      }
    }
  }

  private void QualifiedRelationshipPropertyChangedHandler(object sender, PropertyChangedEventArgs e)
  {
    if (e.PropertyName == nameof(IQualifiedRelationship.Object3))
    {
      var modelLink = sender as IQualifiedRelationship;

      if (modelLink != null)
      {
        var assocs = modelLink.Object3 as INotifyCollectionChanged;

        if (assocs != null)
        {
          assocs.CollectionChanged += ModelLinkAssociationsCollectionChanged;

          ModelLinkAssociationsCollectionChanged(modelLink.Object3, new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }
      }
    }
  }

  public void RefreshCenterPosition()
  {
    UpdateCenterPosition();
  }

  private void AttachConnectionLayout(FrameworkElement view)
  {
    if (view is RadDiagramConnection connection)
    {
      var startPointDescriptor = System.ComponentModel.DependencyPropertyDescriptor.FromProperty(
        RadDiagramConnection.StartPointProperty,
        typeof(RadDiagramConnection));
      var endPointDescriptor = System.ComponentModel.DependencyPropertyDescriptor.FromProperty(
        RadDiagramConnection.EndPointProperty,
        typeof(RadDiagramConnection));

      startPointDescriptor?.AddValueChanged(connection, OnConnectionLayoutChanged);
      endPointDescriptor?.AddValueChanged(connection, OnConnectionLayoutChanged);
    }
  }

  private void DetachConnectionLayout(FrameworkElement view)
  {
    if (view is RadDiagramConnection connection)
    {
      var startPointDescriptor = System.ComponentModel.DependencyPropertyDescriptor.FromProperty(
        RadDiagramConnection.StartPointProperty,
        typeof(RadDiagramConnection));
      var endPointDescriptor = System.ComponentModel.DependencyPropertyDescriptor.FromProperty(
        RadDiagramConnection.EndPointProperty,
        typeof(RadDiagramConnection));

      startPointDescriptor?.RemoveValueChanged(connection, OnConnectionLayoutChanged);
      endPointDescriptor?.RemoveValueChanged(connection, OnConnectionLayoutChanged);
    }
  }

  private void OnConnectionLayoutChanged(object sender, EventArgs e)
  {
    UpdateCenterPosition();
  }

  /// <summary>
  /// The routed midpoint is preferred and the endpoint midpoint is the fallback. When neither is
  /// available, the anchor keeps its previous position.
  /// </summary>
  private void UpdateCenterPosition()
  {
    if (CenterAnchor is null)
    {
      return;
    }

    var endpointMidpoint = TryGetEndpointMidpoint();
    var routedMidpoint = TryGetRoutedConnectionMidpoint(endpointMidpoint);

    if (routedMidpoint.HasValue)
    {
      CenterAnchor.Position = routedMidpoint.Value;
      RaisePropertyChanged(nameof(ShowPropeller));
      return;
    }

    if (endpointMidpoint.HasValue)
    {
      CenterAnchor.Position = endpointMidpoint.Value;
      RaisePropertyChanged(nameof(ShowPropeller));
    }
  }

  /// <summary>
  /// Null until both endpoints are set. Nested links contribute their anchor position through
  /// GetEndpointPosition.
  /// </summary>
  private Point? TryGetEndpointMidpoint()
  {
    if (Object1 is null || Object2 is null)
    {
      return null;
    }

    var sourcePoint = GetEndpointPosition(Object1);
    var targetPoint = GetEndpointPosition(Object2);

    return new Point(
      (sourcePoint.X + targetPoint.X) / 2.0,
      (sourcePoint.Y + targetPoint.Y) / 2.0);
  }

  private static Point GetEndpointPosition(CanvasItemControlViewModelBase endpoint)
  {
    if (endpoint is CanvasLinkControlViewModel nestedLink && nestedLink.CenterAnchor is not null)
    {
      return nestedLink.CenterAnchor.Position;
    }

    return endpoint.Position;
  }

  private Point? TryGetRoutedConnectionMidpoint(Point? expectedMidpoint)
  {
    // No routed midpoint is available while hidden or when the view is not a diagram connection.
    if (!IsVisible || View is not RadDiagramConnection connection)
    {
      return null;
    }

    var startPoint = connection.StartPoint;
    var endPoint = connection.EndPoint;
    var routedLength = Distance(startPoint, endPoint);

    // Routes whose start and end lie under 8 units apart are treated as not laid out yet.
    if (routedLength < 8d)
    {
      return null;
    }

    if (expectedMidpoint.HasValue && Object1 is not null && Object2 is not null)
    {
      var expectedLength = Distance(
        GetEndpointPosition(Object1),
        GetEndpointPosition(Object2));

      // Example: endpoints 200 apart and a routed start-to-end distance of 50. Since 50 < 70, the
      // routed result is ignored and the endpoint midpoint is used. The check only applies when
      // the expected length exceeds 16.
      if (expectedLength > 16d
        && routedLength < expectedLength * 0.35)
      {
        return null;
      }
    }

    // The connection's points are passed along with its start and end to compute the middle of the
    // drawn path.
    var edges = ConnectionUtilities.AllPoints(connection);

    return ConnectionUtilities.CalculateMiddlePointOfLine(new Tuple<Point,Point>(startPoint, endPoint), edges);
  }

  private static double Distance(Point start, Point end)
  {
    var deltaX = end.X - start.X;
    var deltaY = end.Y - start.Y;

    return Math.Sqrt((deltaX * deltaX) + (deltaY * deltaY));
  }

  private CanvasAnchorControlViewModel CreateCenterLineItem()
  {
    // The anchor wraps a visible CanvasItemViewModel with a CanvasPointViewModel model. It sits at
    // the origin until UpdateCenterPosition first moves it.
    var item = CanvasItemViewModel.CreateWithDefaults();
    
    item.ModelObject = new CanvasPointViewModel();
    item.IsVisible = true;

    return new CanvasAnchorControlViewModel
    {
      WrappedObject = item,
      Position = new Point(0, 0)
    };
  }
}
