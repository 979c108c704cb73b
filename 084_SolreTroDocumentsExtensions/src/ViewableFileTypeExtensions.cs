/*
 * Converts a ViewableFileType to the MimeType member of the same name and throws ArgumentException
 * when parsing fails.
 */
using System;
using SolreTro.Net.Mime;

namespace SolreTro.Documents.Extensions
{
    public static class ViewableFileTypeExtensions
    {
        /// <summary>
        /// Converts a <see cref="ViewableFileType"/> to a <see cref="MimeType"/>
        /// </summary>
        /// <exception cref="ArgumentException"></exception>
        public static MimeType GetMimeType(this ViewableFileType viewableFileType)
        {
            // Matching is by name text rather than numeric value, so the two enums may list their
            // members in different orders.
            if (Enum.TryParse(viewableFileType.ToString(), out MimeType result))
            {
                return result;
            }

            throw new ArgumentException($"Invalid file type: {viewableFileType}", nameof(viewableFileType));
        }
    }
}
