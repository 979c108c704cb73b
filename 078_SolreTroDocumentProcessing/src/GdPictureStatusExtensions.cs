/*
 * Turns a GdPicture14 status code into display text through one extension method. Its switch maps
 * each listed status to a string property of Properties.Resources. No state is kept and no call
 * has to come first. Any status that is not listed gets the NotDefined resource text.
 */
namespace SolreTro.DocumentProcessing;

/// <summary>
/// The class has to stay static and non-nested, or the method below cannot be called as an
/// extension on the status enum.
/// </summary>
public static class GdPictureStatusExtensions
{
    /// <summary>
    /// Called as status.AsDisplayString(). The argument is an enum value, so it can never be null,
    /// and the lookup has no side effects. The text shown is whatever the matching resource entry
    /// holds, so any wording change belongs in the resource file, not here.
    /// </summary>
    public static string AsDisplayString(this GdPicture14.GdPictureStatus gdPictureStatus)
    {
        // Each case returns at once, so there is no fall-through and the order of cases does not
        // affect the result. Two cases naming the same underlying value would be a compile error.
        // For example, a member added to the enum later, or an integer cast to the enum that
        // matches no label, goes straight to default.
        switch (gdPictureStatus)
        {
            // OK is mapped the same way as the failure codes, so a caller that shows every result
            // gets a real success text instead of NotDefined.
            case GdPicture14.GdPictureStatus.OK: return Properties.Resources.OK;
            case GdPicture14.GdPictureStatus.GenericError: return Properties.Resources.GenericError;
            case GdPicture14.GdPictureStatus.InvalidParameter: return Properties.Resources.InvalidParameter;
            case GdPicture14.GdPictureStatus.OutOfMemory: return Properties.Resources.OutOfMemory;
            case GdPicture14.GdPictureStatus.ObjectBusy: return Properties.Resources.ObjectBusy;
            case GdPicture14.GdPictureStatus.InsufficientBuffer: return Properties.Resources.InsufficientBuffer;
            case GdPicture14.GdPictureStatus.NotImplemented: return Properties.Resources.NotImplemented;
            case GdPicture14.GdPictureStatus.Win32Error: return Properties.Resources.Win32Error;
            case GdPicture14.GdPictureStatus.WrongState: return Properties.Resources.WrongState;
            case GdPicture14.GdPictureStatus.Aborted: return Properties.Resources.Aborted;
            case GdPicture14.GdPictureStatus.FileNotFound: return Properties.Resources.FileNotFound;
            case GdPicture14.GdPictureStatus.ValueOverflow: return Properties.Resources.ValueOverflow;
            case GdPicture14.GdPictureStatus.AccessDenied: return Properties.Resources.AccessDenied;
            case GdPicture14.GdPictureStatus.UnknownImageFormat: return Properties.Resources.UnknownImageFormat;
            case GdPicture14.GdPictureStatus.FontFamilyNotFound: return Properties.Resources.FontFamilyNotFound;
            case GdPicture14.GdPictureStatus.FontStyleNotFound: return Properties.Resources.FontStyleNotFound;
            case GdPicture14.GdPictureStatus.NotTrueTypeFont: return Properties.Resources.NotTrueTypeFont;
            case GdPicture14.GdPictureStatus.UnsupportedGdiplusVersion: return Properties.Resources.UnsupportedGdiplusVersion;
            case GdPicture14.GdPictureStatus.GdiplusNotInitialized: return Properties.Resources.GdiplusNotInitialized;
            case GdPicture14.GdPictureStatus.PropertyNotFound: return Properties.Resources.PropertyNotFound;
            case GdPicture14.GdPictureStatus.PropertyNotSupported: return Properties.Resources.PropertyNotSupported;
            case GdPicture14.GdPictureStatus.ProfileNotFound: return Properties.Resources.ProfileNotFound;
            case GdPicture14.GdPictureStatus.UnsupportedImageFormat: return Properties.Resources.UnsupportedImageFormat;
            case GdPicture14.GdPictureStatus.TemplateNotFound: return Properties.Resources.TemplateNotFound;
            case GdPicture14.GdPictureStatus.PrintingException: return Properties.Resources.PrintingException;
            case GdPicture14.GdPictureStatus.OperationTimedOut: return Properties.Resources.OperationTimedOut;
            case GdPicture14.GdPictureStatus.SegmentationError: return Properties.Resources.SegmentationError;
            case GdPicture14.GdPictureStatus.PasswordRequired: return Properties.Resources.PasswordRequired;
            case GdPicture14.GdPictureStatus.EmptyDocument: return Properties.Resources.EmptyDocument;
            case GdPicture14.GdPictureStatus.InvalidPassword: return Properties.Resources.InvalidPassword;
            case GdPicture14.GdPictureStatus.TwainError: return Properties.Resources.TwainError;
            case GdPicture14.GdPictureStatus.WrongGdTwainVersion: return Properties.Resources.WrongGdTwainVersion;
            case GdPicture14.GdPictureStatus.BadTwainState: return Properties.Resources.BadTwainState;
            case GdPicture14.GdPictureStatus.TwainTransferCanceled: return Properties.Resources.TwainTransferCanceled;
            case GdPicture14.GdPictureStatus.TwainTransferError: return Properties.Resources.TwainTransferError;
            case GdPicture14.GdPictureStatus.TwainInvalidTransferMode: return Properties.Resources.TwainInvalidTransferMode;
            case GdPicture14.GdPictureStatus.CanNotCreateFile: return Properties.Resources.CanNotCreateFile;
            case GdPicture14.GdPictureStatus.InvalidBarCode: return Properties.Resources.InvalidBarCode;
            case GdPicture14.GdPictureStatus.NotIndexedPixelFormat: return Properties.Resources.NotIndexedPixelFormat;
            case GdPicture14.GdPictureStatus.UnsupportedPixelFormat: return Properties.Resources.UnsupportedPixelFormat;
            case GdPicture14.GdPictureStatus.InvalidPDFHandle: return Properties.Resources.InvalidPDFHandle;
            case GdPicture14.GdPictureStatus.MaxPagesReached: return Properties.Resources.MaxPagesReached;
            case GdPicture14.GdPictureStatus.MaxDocumentSizeReached: return Properties.Resources.MaxDocumentSizeReached;
            case GdPicture14.GdPictureStatus.NotEnoughTokens: return Properties.Resources.NotEnoughTokens;
            case GdPicture14.GdPictureStatus.UnsupportedFormat: return Properties.Resources.UnsupportedFormat;
            case GdPicture14.GdPictureStatus.InternetOpenError: return Properties.Resources.InternetOpenError;
            case GdPicture14.GdPictureStatus.InternetConnectError: return Properties.Resources.InternetConnectError;
            case GdPicture14.GdPictureStatus.InternetHttpOpenRequestError: return Properties.Resources.InternetHttpOpenRequestError;
            case GdPicture14.GdPictureStatus.InternetHttpQueryError: return Properties.Resources.InternetHttpQueryError;
            case GdPicture14.GdPictureStatus.InternetHttpSendRequestError: return Properties.Resources.InternetHttpSendRequestError;
            case GdPicture14.GdPictureStatus.InternetHttpInvalidFileLength: return Properties.Resources.InternetHttpInvalidFileLength;
            case GdPicture14.GdPictureStatus.InternetHttpTransferError: return Properties.Resources.InternetHttpTransferError;
            case GdPicture14.GdPictureStatus.InternetHTTPWriteFileError: return Properties.Resources.InternetHTTPWriteFileError;
            case GdPicture14.GdPictureStatus.InternetFtpGetFileError: return Properties.Resources.InternetFtpGetFileError;
            case GdPicture14.GdPictureStatus.InternetFtpWriteFileError: return Properties.Resources.InternetFtpWriteFileError;
            // The PDF statuses each get their own key. A caller that wants one shared message for
            // several of them must group them itself, because this switch keeps them apart.
            case GdPicture14.GdPictureStatus.PdfDocumentMustBeUnencrypted: return Properties.Resources.PdfDocumentMustBeUnencrypted;
            case GdPicture14.GdPictureStatus.PdfCanNotBeDecrypted: return Properties.Resources.PdfCanNotBeDecrypted;
            case GdPicture14.GdPictureStatus.PdfPasswordNeeded: return Properties.Resources.PdfPasswordNeeded;
            case GdPicture14.GdPictureStatus.PdfBadPassword: return Properties.Resources.PdfBadPassword;
            case GdPicture14.GdPictureStatus.PdfCanNotOpenFile: return Properties.Resources.PdfCanNotOpenFile;
            case GdPicture14.GdPictureStatus.PdfRenderingPageError: return Properties.Resources.PdfRenderingPageError;
            case GdPicture14.GdPictureStatus.PdfGenericError: return Properties.Resources.PdfGenericError;
            case GdPicture14.GdPictureStatus.PdfErrorAddingImage: return Properties.Resources.PdfErrorAddingImage;
            case GdPicture14.GdPictureStatus.PdfUnsupportedInPdfA: return Properties.Resources.PdfUnsupportedInPdfA;
            case GdPicture14.GdPictureStatus.PdfInvalidContent: return Properties.Resources.PdfInvalidContent;
            case GdPicture14.GdPictureStatus.PdfUnsupportedVersion: return Properties.Resources.PdfUnsupportedVersion;
            case GdPicture14.GdPictureStatus.PdfUnsupportedInPdfVersion: return Properties.Resources.PdfUnsupportedInPdfVersion;
            case GdPicture14.GdPictureStatus.PdfConversionFailed: return Properties.Resources.PdfConversionFailed;
            case GdPicture14.GdPictureStatus.OCRTesseractDllRequired: return Properties.Resources.OCRTesseractDllRequired;
            case GdPicture14.GdPictureStatus.OCRDictionaryNotFound: return Properties.Resources.OCRDictionaryNotFound;
            case GdPicture14.GdPictureStatus.OCRUnhandledException: return Properties.Resources.OCRUnhandledException;
            case GdPicture14.GdPictureStatus.CertificateWrongPassword: return Properties.Resources.CertificateWrongPassword;
            case GdPicture14.GdPictureStatus.CertificateWrongFormat: return Properties.Resources.CertificateWrongFormat;
            case GdPicture14.GdPictureStatus.CertificateWrongPrivateKey: return Properties.Resources.CertificateWrongPrivateKey;
            case GdPicture14.GdPictureStatus.CertificateNotFound: return Properties.Resources.CertificateNotFound;
            case GdPicture14.GdPictureStatus.CertificateUnsupportedHashAlgorithm: return Properties.Resources.CertificateUnsupportedHashAlgorithm;
            case GdPicture14.GdPictureStatus.BarcodeInvalidLength: return Properties.Resources.BarcodeInvalidLength;
            case GdPicture14.GdPictureStatus.BarcodeInvalidStart: return Properties.Resources.BarcodeInvalidStart;
            case GdPicture14.GdPictureStatus.BarcodeInvalidStop: return Properties.Resources.BarcodeInvalidStop;
            // The resource key's spelling does not always match the enum member. Here 13Or14 maps
            // to 13or14, so renaming one by search-and-replace will not find the other.
            case GdPicture14.GdPictureStatus.BarcodeLengthMustBe13Or14: return Properties.Resources.BarcodeLengthMustBe13or14;
            case GdPicture14.GdPictureStatus.BarcodeNotNumeric: return Properties.Resources.BarcodeNotNumeric;
            case GdPicture14.GdPictureStatus.BarcodeCanNotDetermineStart: return Properties.Resources.BarcodeCanNotDetermineStart;
            case GdPicture14.GdPictureStatus.BarcodeUnknownStartType: return Properties.Resources.BarcodeUnknownStartType;
            case GdPicture14.GdPictureStatus.BarcodeNoStartInCurrentCodeSet: return Properties.Resources.BarcodeNoStartInCurrentCodeSet;
            case GdPicture14.GdPictureStatus.BarcodeCouldNotInsertStart: return Properties.Resources.BarcodeCouldNotInsertStart;
            case GdPicture14.GdPictureStatus.BarcodeNoEncodingValueFound: return Properties.Resources.BarcodeNoEncodingValueFound;
            case GdPicture14.GdPictureStatus.BarcodeInvalidData: return Properties.Resources.BarcodeInvalidData;
            case GdPicture14.GdPictureStatus.BarcodeInvalidDestinationSize: return Properties.Resources.BarcodeInvalidDestinationSize;
            case GdPicture14.GdPictureStatus.BarcodeInvalidManufacturerCode: return Properties.Resources.BarcodeInvalidManufacturerCode;
            // The enum member ends in 78, but the resource key ends in 7or8. Keep this pairing by
            // hand if either name changes.
            case GdPicture14.GdPictureStatus.BarcodeLengthMustBe78: return Properties.Resources.BarcodeLengthMustBe7or8;
            case GdPicture14.GdPictureStatus.BarcodeLengthMustBeMultipleOf2: return Properties.Resources.BarcodeLengthMustBeMultipleOf2;
            // The casing differs again between the two names, Or in the enum and or in the
            // resource key.
            case GdPicture14.GdPictureStatus.BarcodeMustStartWith978OrBadLength: return Properties.Resources.BarcodeMustStartWith978orBadLength;
            case GdPicture14.GdPictureStatus.BarcodeMustStartWith49: return Properties.Resources.BarcodeMustStartWith49;
            case GdPicture14.GdPictureStatus.BarcodeBarcodeLengthMustBe5or6or9or11: return Properties.Resources.BarcodeBarcodeLengthMustBe5or6or9or11;
            case GdPicture14.GdPictureStatus.BarcodeBarcodeLengthMustBe12: return Properties.Resources.BarcodeBarcodeLengthMustBe12;
            case GdPicture14.GdPictureStatus.BarcodeBarcodeLengthMustBe8or12: return Properties.Resources.BarcodeBarcodeLengthMustBe8or12;
            case GdPicture14.GdPictureStatus.BarcodeBarcodeMustBinaryChar: return Properties.Resources.BarcodeBarcodeMustBinaryChar;
            case GdPicture14.GdPictureStatus.BarcodeIllegalUPCA: return Properties.Resources.BarcodeIllegalUPCA;
            case GdPicture14.GdPictureStatus.BarcodeBarcodeLengthMustBe2: return Properties.Resources.BarcodeBarcodeLengthMustBe2;
            case GdPicture14.GdPictureStatus.BarcodeBarcodeLengthMustBe5: return Properties.Resources.BarcodeBarcodeLengthMustBe5;
            // Both this line and the next pair an enum name using Or with a resource key using or.
            // C# property names are case-sensitive, so the lower-case form is required.
            case GdPicture14.GdPictureStatus.BarcodeLengthMustBe12Or13: return Properties.Resources.BarcodeLengthMustBe12or13;
            case GdPicture14.GdPictureStatus.BarcodeLengthMustBe11Or12: return Properties.Resources.BarcodeLengthMustBe11or12;
            case GdPicture14.GdPictureStatus.Barcode1DReaderPluginNotLoaded: return Properties.Resources.Barcode1DReaderPluginNotLoaded;
            case GdPicture14.GdPictureStatus.Barcode1DReaderUnknownError: return Properties.Resources.Barcode1DReaderUnknownError;
            case GdPicture14.GdPictureStatus.BarcodeDataMatrixReaderPluginNotLoaded: return Properties.Resources.BarcodeDataMatrixReaderPluginNotLoaded;
            case GdPicture14.GdPictureStatus.BarcodeDataMatrixReaderUnknownError: return Properties.Resources.BarcodeDataMatrixReaderUnknownError;
            case GdPicture14.GdPictureStatus.BarcodeQRCodeReaderPluginNotLoaded: return Properties.Resources.BarcodeQRCodeReaderPluginNotLoaded;
            case GdPicture14.GdPictureStatus.BarcodePDF417ReaderPluginNotLoaded: return Properties.Resources.BarcodePDF417ReaderPluginNotLoaded;
            case GdPicture14.GdPictureStatus.BarcodeQrEncoderInvalidVersion: return Properties.Resources.BarcodeQrEncoderInvalidVersion;
            case GdPicture14.GdPictureStatus.BarcodeQrEncoderNotNumericData: return Properties.Resources.BarcodeQrEncoderNotNumericData;
            case GdPicture14.GdPictureStatus.BarcodeQrEncoderNotAlphanumericData: return Properties.Resources.BarcodeQrEncoderNotAlphanumericData;
            // The enum uses 8bit and the resource uses 8Bit. Because the names differ only in
            // case, it is easy to break this line when editing either side.
            case GdPicture14.GdPictureStatus.BarcodeQrEncoderNot8bitData: return Properties.Resources.BarcodeQrEncoderNot8BitData;
            case GdPicture14.GdPictureStatus.BarcodeQrEncoderNotKanjiData: return Properties.Resources.BarcodeQrEncoderNotKanjiData;
            case GdPicture14.GdPictureStatus.BarcodeDatamatrixEncoderInvalidVersion: return Properties.Resources.BarcodeDatamatrixEncoderInvalidVersion;
            case GdPicture14.GdPictureStatus.BarcodeDatamatrixEncoderInvalidMode: return Properties.Resources.BarcodeDatamatrixEncoderInvalidMode;
            case GdPicture14.GdPictureStatus.BarcodePDF417EncoderInvalidVersion: return Properties.Resources.BarcodePDF417EncoderInvalidVersion;
            case GdPicture14.GdPictureStatus.BarcodePDF417EncoderNotNumericData: return Properties.Resources.BarcodePDF417EncoderNotNumericData;
            case GdPicture14.GdPictureStatus.BarcodePDF417EncoderNotTextData: return Properties.Resources.BarcodePDF417EncoderNotTextData;
            case GdPicture14.GdPictureStatus.BarcodePDF417EncoderNotByteData: return Properties.Resources.BarcodePDF417EncoderNotByteData;
            case GdPicture14.GdPictureStatus.BarcodePDF417InvalidDataCount: return Properties.Resources.BarcodePDF417InvalidDataCount;
            case GdPicture14.GdPictureStatus.EncryptionSchemeNotSupported: return Properties.Resources.EncryptionSchemeNotSupported;
            case GdPicture14.GdPictureStatus.JBIG2PluginNotLoaded: return Properties.Resources.JBIG2PluginNotLoaded;
            case GdPicture14.GdPictureStatus.DocumentAnalyzerDllRequired: return Properties.Resources.DocumentAnalyzerDllRequired;
            case GdPicture14.GdPictureStatus.SkiaRenderingDllRequired: return Properties.Resources.SkiaRenderingDllRequired;
            case GdPicture14.GdPictureStatus.SkiaInvalidAlphaType: return Properties.Resources.SkiaInvalidAlphaType;
            case GdPicture14.GdPictureStatus.SkiaInvalidColorType: return Properties.Resources.SkiaInvalidColorType;
            case GdPicture14.GdPictureStatus.WebBrowserStartingError: return Properties.Resources.WebBrowserStartingError;
            case GdPicture14.GdPictureStatus.InvalidLicense: return Properties.Resources.InvalidLicense;
            case GdPicture14.GdPictureStatus.WIAGenericError: return Properties.Resources.WIAGenericError;
            // Any status without its own case ends here. To give a new status its own text, add
            // both a case above and a matching resource entry; otherwise it keeps showing the
            // NotDefined text.
            default: return Properties.Resources.NotDefined;
        }
    }
}
