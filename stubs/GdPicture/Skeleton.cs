// Stand-in for GdPicture.NET 14 (GdPicture14): temporary skeleton.
namespace GdPicture14
{
    public class GdPicturePDF { }
    public class GdPictureImaging { }
    public class GdPictureDocumentConverter { }
    public static class GdPictureDocumentUtilities { }
    public class AnnotationManager { }
    public enum GdPictureStatus { OK }
    public enum DocumentFormat { DocumentFormatDOCX, DocumentFormatHTML }
    public enum PdfConformance { PDF, PDF1_7, PDF_A_4 }
    public enum PdfStandardFont { PdfStandardFontCourierBold }
    public enum TiffCompression { TiffCompressionAUTO }
    public enum PdfCompression { PdfCompressionCCITT4, PdfCompressionJBIG2 }
    public enum GdPictureRotateFlipType { GdPictureRotateNoneFlipX }
    public enum PdfOrigin { PdfOriginBottomLeft, PdfOriginTopLeft }
    public enum PdfMeasurementUnit { PdfMeasurementUnitInch }
    public enum ViewerZoomMode { FitPageHeight }
    public enum ViewerMouseMode { MouseModeDefault }
    public enum PdfPortFolioType { None }
    public enum PrintSizeOption { }
    public enum DocumentType { DocumentTypePDF }
}
namespace GdPicture14.Annotations
{
    public class Annotation { }
    public class AnnotationLine : Annotation { }
    public class AnnotationPolygon : Annotation { }
    public class AnnotationRectangle : Annotation { }
    public class AnnotationStickyNote : Annotation { }
    public class AnnotationRectangleHighlighter : Annotation { }
}
namespace GdPicture14.WPF
{
    public class GdViewer : System.Windows.Controls.Control { public enum RegionFillMode { rfmFillArea } }
    public class ThumbnailEx : System.Windows.Controls.Control { public delegate void ItemSelectionChangedEventHandler(); }
    public enum Orientation { }
}
