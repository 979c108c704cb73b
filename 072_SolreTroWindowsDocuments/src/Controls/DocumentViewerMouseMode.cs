namespace SolreTro.Windows.Documents.Controls;

/// <summary>
/// Represents available mouse modes that can be assigned to the viewer using the MouseMode property.
/// This property is useful if custom functionality is required - in addition to what is provided via this assembly.
/// </summary>
public enum DocumentViewerMouseMode
{
  /// <summary>
  /// Represents the default mouse mode, whereby the user can zoom into a selected area, pan and zoom in and out of the screen image.
  /// </summary>
  Default,
  /// <summary>
  /// Represents the area selection mode of the mouse mode, whereby the user can select an area that is eventually returned to the
  /// underlying viewer model via the MouseAreaSelected event.
  /// </summary>
  AreaSelection,
  /// <summary>
  /// Represents the area zoom mode of the mouse mode, whereby the user can select an area to zoom in on - this selected area is 
  /// then zoomed into.
  /// </summary>
  AreaZooming,
  /// <summary>
  /// Represents the area magnifier mode of the mouse mode, whereby a portion of the image is magnified (by zooming) as the user
  /// holds down the mouse left button - different zoom sizes and amounts are available as properties
  /// </summary>
  AreaMagnifier,
  /// <summary>
  /// Represents the pan mode of the mouse mode, whereby the screen image is panned (in various directions) as the user moves the
  /// mouse in different directions, typically usful when the zoom level is greater than 100% and the entire page cannot be displayed.
  /// </summary>
  Pan
}
