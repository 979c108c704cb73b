/*
 * Maps a file's extension to a viewable file type through MimeMapping, stores the result on the
 * file and returns it.
 */
using System;
using SolreTro.Net.Mime;

namespace SolreTro.Documents.Extensions;

public static class IIn8FileExtensions
{
    public static ViewableFileType SetViewableFileType(this IIn8File file)
    {
        var fileTypeMimeType = MimeMapping.GetViewableFileType(file.FileExtension);

        // Conversion goes through the value's name, so it relies on both enums sharing member
        // names.
        if (Enum.TryParse(fileTypeMimeType.ToString(), out ViewableFileType result))
        {
            file.ViewableFileType = result;
            return result;
        }

        throw new ArgumentException($"Invalid MIME type: {fileTypeMimeType} cannot be converted to a ViewableFileType", nameof(file));
    }
}
