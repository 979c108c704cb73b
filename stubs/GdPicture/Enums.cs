// Stand-in for GdPicture.NET 14 (GdPicture14): the enumerations with the members that the project's calls
// name, plus the zero value where the stand-in needs one for "nothing set".
namespace GdPicture14
{
    /// <summary>
    /// Document formats. The numbers follow the project's own mirror of this list
    /// (SolreTro.Documents.Pdf.DocumentViewerFormat), which the project converts to by casting.
    /// </summary>
    public enum DocumentFormat
    {
        DocumentFormatUNKNOWN = 0,
        DocumentFormatBMP = 2,
        DocumentFormatJPEG = 4,
        DocumentFormatGIF = 5,
        DocumentFormatPNG = 6,
        DocumentFormatTIFF = 7,
        DocumentFormatPDF = 1000,
        DocumentFormatTXT = 1002,
        DocumentFormatDOCX = 1003,
        DocumentFormatRTF = 1004,
        DocumentFormatXLSX = 1007,
        DocumentFormatPPTX = 1008,
        DocumentFormatDOC = 1009,
        DocumentFormatXLS = 1010,
        DocumentFormatPPT = 1011,
        DocumentFormatHTML = 1012,
        DocumentFormatMSG = 1013,
        DocumentFormatEML = 1014,
    }

    /// <summary>
    /// PDF conformance of a saved document. The numbers follow the project's
    /// SolreTro.Documents.Pdf.PdfConformanceLevel, which the project converts to by casting.
    /// </summary>
    public enum PdfConformance
    {
        PDF = 0,
        PDF1_7 = 16,
        PDF_A_4 = 19,
    }

    public enum PdfStandardFont
    {
        PdfStandardFontHelvetica,
        PdfStandardFontHelveticaBold,
        PdfStandardFontHelveticaOblique,
        PdfStandardFontHelveticaBoldOblique,
        PdfStandardFontCourierBold,
        PdfStandardFontCourierOblique,
        PdfStandardFontCourierBoldOblique,
        PdfStandardFontTimesBold,
        PdfStandardFontTimesItalic,
        PdfStandardFontTimesBoldItalic,
        PdfStandardFontSymbol,
    }

    public enum TiffCompression
    {
        TiffCompressionAUTO,
    }

    public enum PdfCompression
    {
        PdfCompressionCCITT4,
        PdfCompressionJBIG2,
    }

    public enum PdfAdvancedImageCompression
    {
        PdfAdvancedImageCompressionNone,
        PdfAdvancedImageCompressionJPEG2000,
    }

    /// <summary>
    /// Rotation (clockwise) and flip of a page.
    /// </summary>
    public enum GdPictureRotateFlipType
    {
        GdPictureRotateNoneFlipNone = 0,
        GdPictureRotate90FlipNone,
        GdPictureRotate180FlipNone,
        GdPictureRotate270FlipNone,
        GdPictureRotateNoneFlipX,
        GdPictureRotate90FlipX,
        GdPictureRotate180FlipX,
        GdPictureRotate270FlipX,
    }

    public enum PdfOrigin
    {
        PdfOriginBottomLeft,
        PdfOriginTopLeft,
    }

    public enum PdfMeasurementUnit
    {
        PdfMeasurementUnitPoint,
        PdfMeasurementUnitInch,
        PdfMeasurementUnitPixel,
    }

    /// <summary>
    /// Destination of a go-to action: a page shown at a position and zoom. The project names the
    /// one kind it uses in two ways; both stand for the same value.
    /// </summary>
    public enum PdfDestinationType
    {
        PdfDestinationTypeXYZ = 1,
        PdfDestinationXYZ = PdfDestinationTypeXYZ,
    }

    public enum PdfViewerLayoutMode
    {
        PdfViewerPageLayoutOneColumn,
    }

    public enum PdfPortFolioType
    {
        None = 0,
        PdfPortFolioTypeNoUI,
    }

    public enum OCRMode
    {
        OCRModeQuality,
    }

    public enum DocumentType
    {
        DocumentTypeUnknown = 0,
        DocumentTypePDF,
    }

    public enum ViewerZoomMode
    {
        ZoomModeCustom = 0,
        FixedZoom,
        FitPageWidth,
        FitPageHeight,
        ZoomModeWidthViewer,
        ZoomModeHeightViewer,
    }

    public enum ViewerMouseMode
    {
        MouseModeDefault = 0,
        MouseModeAreaSelection,
        MouseModeAreaZooming,
        MouseModeMagnifier,
        MouseModePan,
        ViewerMouseModeRect,
    }

    public enum PrintSizeOption
    {
    }
}
