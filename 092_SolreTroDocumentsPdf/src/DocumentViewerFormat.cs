/*
 * Identifies the format of a document shown in the viewer: image formats first, then PDF, text,
 * office, markup and mail formats. Members without an explicit value count up from the one before
 * them.
 */
namespace SolreTro.Documents.Pdf
{
    // ReSharper disable UnusedMember.Global
    public enum DocumentViewerFormat
    {
        Unknown,

        Ico,

        Bmp,

        Wbmp,

        Jpeg,

        Gif,

        Png,

        Tiff,

        Faxg3,

        Exif,

        Emf,

        Wmf,

        Jng,

        Koala,

        Iff,

        Mng,

        Pcd,

        Pcx,

        Pbm,

        PbmRaw,

        Pfm,

        Pgm,

        PgmRaw,

        Ppm,

        PpmRaw,

        Ras,

        Targa,

        Psd,

        Cut,

        Xbm,

        Xpm,

        Dds,

        Hdr,

        Sgi,

        Exr,

        J2k,

        Jp2,

        Jbig,

        Pict,

        Raw,

        Webp,

        Dicom,

        Wsq,

        Heif,

        /// <summary>
        /// The explicit 100 breaks the implicit run, so Jbig2 does not take the value after Heif.
        /// </summary>
        Jbig2 = 100,

        MemoryBmp = 500,

        /// <summary>
        /// Members after Pdf continue implicitly from 1000, so Svg is 1001 and Eml is 1014.
        /// </summary>
        Pdf = 1000,

        Svg,

        Txt,

        OpenXmlWord,

        Rtf,

        Dxf,

        Odt,

        Xlsx,

        Pptx,

        Doc,

        Xls,

        Ppt,

        Html,

        Msg,

        Eml
    }
}
