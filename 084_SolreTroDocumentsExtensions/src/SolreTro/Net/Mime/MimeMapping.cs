/*
 * Sorts a file extension into a broad MimeType category. A case-insensitive table holds the known
 * extensions, and GetViewableFileType cleans the input before looking it up. Missing input gives
 * NotDefined, while an extension not in the table gives Unknown.
 */
using System;
using System.Collections.Generic;

namespace SolreTro.Net.Mime
{
    /// <summary>
    /// Maps file extensions to the kind of content they hold.
    /// </summary>
    public static class MimeMapping
    {
        /// <summary>
        /// Keys carry no leading dot, and OrdinalIgnoreCase lets "PDF" match "pdf". The
        /// index-initializer syntax means a repeated key silently replaces the earlier entry
        /// instead of throwing.
        /// </summary>
        private static readonly IReadOnlyDictionary<string, MimeType> ExtensionMimeTypes = new Dictionary<string, MimeType>(StringComparer.OrdinalIgnoreCase)
        {
            ["pdf"] = MimeType.Pdf,
            ["doc"] = MimeType.Word,
            ["docx"] = MimeType.Word,
            ["docm"] = MimeType.Word,
            ["dot"] = MimeType.Word,
            ["dotx"] = MimeType.Word,
            ["rtf"] = MimeType.Word,
            ["xls"] = MimeType.Excel,
            ["xlsx"] = MimeType.Excel,
            ["xlsm"] = MimeType.Excel,
            ["csv"] = MimeType.Excel,
            ["ppt"] = MimeType.PowerPoint,
            ["pptx"] = MimeType.PowerPoint,
            ["pptm"] = MimeType.PowerPoint,
            ["pps"] = MimeType.PowerPoint,
            ["ppsx"] = MimeType.PowerPoint,
            ["txt"] = MimeType.Text,
            ["log"] = MimeType.Text,
            ["xml"] = MimeType.Text,
            ["htm"] = MimeType.Text,
            ["html"] = MimeType.Text,
            ["bmp"] = MimeType.Image,
            ["gif"] = MimeType.Image,
            ["jpg"] = MimeType.Image,
            ["jpeg"] = MimeType.Image,
            ["png"] = MimeType.Image,
            ["tif"] = MimeType.Image,
            ["tiff"] = MimeType.Image,
            ["mp3"] = MimeType.Audio,
            ["wav"] = MimeType.Audio,
            ["wma"] = MimeType.Audio,
            ["m4a"] = MimeType.Audio,
            ["aac"] = MimeType.Audio,
            ["ogg"] = MimeType.Audio,
            ["mp4"] = MimeType.Video,
            ["m4v"] = MimeType.Video,
            ["mov"] = MimeType.Video,
            ["avi"] = MimeType.Video,
            ["wmv"] = MimeType.Video,
            ["mkv"] = MimeType.Video,
            ["mpg"] = MimeType.Video,
            ["mpeg"] = MimeType.Video,
        };

        /// <summary>
        /// The kind of content of a file with the given extension, with or without its leading dot
        /// and in any case: NotDefined when there is no extension, Unknown when it is not known.
        /// </summary>
        public static MimeType GetViewableFileType(string fileExtension)
        {
            // Null, empty or whitespace-only input returns NotDefined here, so the later Trim
            // never runs on null.
            if (string.IsNullOrWhiteSpace(fileExtension))
            {
                return MimeType.NotDefined;
            }

            // Trim and then TrimStart remove every leading dot, so " .Docx " becomes "Docx" and
            // gives Word, and "..pdf" gives Pdf. Input of only dots, such as ".", ends up empty
            // and gives Unknown. A whole file name like "a.pdf" is not split on its dot, so it
            // also gives Unknown.
            return ExtensionMimeTypes.TryGetValue(fileExtension.Trim().TrimStart('.'), out MimeType mimeType) ? mimeType : MimeType.Unknown;
        }
    }
}
