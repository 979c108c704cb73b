using GdPicture14;
using System;
using System.Collections.Generic;
using System.IO;
using SolreTro.Documents.Pdf;
using SolreTro.Extensions;

namespace SolreTro.DocumentProcessing
{
    /// <summary>
    /// Provides utility methods to work with <see cref="SolreTro.Documents.Pdf.PdfEmbeddedFile"/> objects.
    /// </summary>
    public static class PdfEmbeddedFileExtensions
    {
        /// <summary>
        /// Gets a list of the embedded files in the given dcoument.
        /// </summary>
        /// <param name="document">Document to evaluate.</param>
        /// <returns>Returns a collection of <see cref="PdfEmbeddedFile"/> objects.</returns>
        public static IEnumerable<PdfEmbeddedFile> GetEmbeddedFiles(GdPicturePDF document)
        {
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }

            var list = new List<PdfEmbeddedFile>();

            // Embedded files are indexed from 0 to count - 1. A count of zero returns an empty
            // list rather than null.
            int embeddedFiles = document.GetEmbeddedFileCount();
            if (embeddedFiles == 0)
            {
                // No embedded documents
                return list;
            }

            for (int embeddedIndex = 0; embeddedIndex < embeddedFiles; embeddedIndex++)
            {
                // A failure on any one file throws, and no partial list is returned.
                list.Add(GetEmbeddedFile(document, embeddedIndex));
            }

            return list;
        }

        /// <summary>
        /// Gets the embedded file in the given document, at the given file index.
        /// </summary>
        /// <param name="document">Document to evaluate.</param>
        /// <param name="fileIndex">File index of the embedded file.</param>
        /// <returns>Returns the <see cref="PdfEmbeddedFile"/> with the given file index.</returns>
        public static PdfEmbeddedFile GetEmbeddedFile(GdPicturePDF document, int fileIndex)
        {
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }

            // GetStat reports only the status of the most recent call, so it is checked after
            // every getter. Any single failed field aborts the whole entry.
            var embeddedFile = new PdfEmbeddedFile
            {
                FileIndex = fileIndex,
                CreationDateString = document.GetEmbeddedFileCreationDate(fileIndex)
            };
            if (document.GetStat() != GdPictureStatus.OK)
            {
                throw new InvalidOperationException(Properties.Resources.EmbeddedFileInformationError);
            }

            embeddedFile.Description = document.GetEmbeddedFileDescription(fileIndex);
            if (document.GetStat() != GdPictureStatus.OK)
            {
                throw new InvalidOperationException(Properties.Resources.EmbeddedFileInformationError);
            }

            embeddedFile.ModificationDateString = document.GetEmbeddedFileModificationDate(fileIndex);
            if (document.GetStat() != GdPictureStatus.OK)
            {
                throw new InvalidOperationException(Properties.Resources.EmbeddedFileInformationError);
            }

            embeddedFile.Name = document.GetEmbeddedFileName(fileIndex);
            if (document.GetStat() != GdPictureStatus.OK)
            {
                throw new InvalidOperationException(Properties.Resources.EmbeddedFileInformationError);
            }

            embeddedFile.FileSize = document.GetEmbeddedFileSize(fileIndex);
            if (document.GetStat() != GdPictureStatus.OK)
            {
                throw new InvalidOperationException(Properties.Resources.EmbeddedFileInformationError);
            }

            embeddedFile.Title = document.GetEmbeddedFileTitle(fileIndex);
            if (document.GetStat() != GdPictureStatus.OK)
            {
                throw new InvalidOperationException(Properties.Resources.EmbeddedFileInformationError);
            }

            return embeddedFile;
        }
    }
}
