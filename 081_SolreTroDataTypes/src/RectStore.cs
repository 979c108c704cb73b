/*
 * Stores a rectangle's left, top, width and height as settable doubles; the four-argument
 * constructor takes width before height.
 */
namespace SolreTro.DataTypes;

public class RectStore {
  public RectStore() { }

  public RectStore(double left, double top, double width, double height) {
    Left = left;
    Top = top;
    Width = width;
    Height = height;
  }

  public double Left { get; set; }
  public double Top { get; set; }
  public double Height { get; set; }
  public double Width { get; set; }
}
