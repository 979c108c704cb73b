/*
 * Holds string constants for icon resources: two namespace-qualified names ending in .bmp, listed
 * under RadBitmaps, and three short glyph keys, listed under RadVectorImages.
 */
namespace SolreTro.Windows.Themes.Default.Icons
{
    public static class ResourceNames
    {
        // RadBitmaps
        public const string AudioBitmap = "SolreTro.Windows.Themes.Default.Icons.Audio.bmp";
        public const string VideoBitmap = "SolreTro.Windows.Themes.Default.Icons.Video.bmp";


        // RadVectorImages
        public const string PdfFileGlyph = "PdfFileGlyph";
        public const string AudioFileGlyph = "AudioFileGlyph";
        public const string VideoFileGlyph = "VideoFileGlyph";
    }
}
