/*
 * Builds FileObject records from document view models. The file name, folder and extension all
 * come from the view model's BlobUri, parsed as a file path. A full document also gets one
 * PageDetail per page, and each page carries its rectangle and polygon annotations, converted
 * through AnnotationUIExtensions.
 */
using SolreTro.Documents.Pdf;
using SolreTro.Documents.ViewModel;
using System.IO;

namespace SolreTro.Windows.Documents.Pdf.PdfAnnotation
{
    public static class DocumentConverter
    {
        #region Core Methods

        /// <summary>
        /// Copies only the file identity, with no pages, and the description is the file name
        /// without its extension. For example, a BlobUri of C:\docs\scan.pdf gives FileName and
        /// Description scan and FileExtension .pdf.
        /// </summary>
        internal static FileObject ConvertToFileObject(this In8FileViewModel in8File)
        {
            var fileInfo = new FileInfo(in8File.BlobUri);

            var fileObject = new FileObject()
            {
                Id = in8File.Id,
                FileName = System.IO.Path.GetFileNameWithoutExtension(in8File.BlobUri),
                FolderLocation = fileInfo.DirectoryName,
                FileExtension = fileInfo.Extension
            };

            fileObject.Description = fileObject.FileName;

            return fileObject;
        }

        /// <summary>
        /// Unlike the In8File overload, the description comes from FirstPageItemKeyValue and the
        /// pages are converted as well.
        /// </summary>
        internal static FileObject ConvertToFileObject(this DocumentBaseViewModel documentBase)
        {
            var fileInfo = new FileInfo(documentBase.BlobUri);

            var fileObject = new FileObject()
            {
                Id = documentBase.Id,
                FileName = System.IO.Path.GetFileNameWithoutExtension(documentBase.BlobUri),
                FolderLocation = fileInfo.DirectoryName,
                FileExtension = fileInfo.Extension,
                Description = documentBase.FirstPageItemKeyValue
            };

            foreach (var def in documentBase.Pages)
            {
                // Each page entry is cast to DocumentPageViewModel, so a page of any other type
                // throws InvalidCastException here.
                var documentPageViewModel = (DocumentPageViewModel)def;
                fileObject.PageDetails.Add(documentPageViewModel.ConvertToPageDetail());
            }

            return fileObject;
        }

        internal static PageDetail ConvertToPageDetail(this DocumentPageViewModel documentPage)
        {
            var pageDetail = new PageDetail()
            {
                Id = documentPage.Id,
                Number = documentPage.PageNumber
            };

            // Only rectangle and polygon view models are converted; sticky notes, lines and any
            // other annotation types are left out of the PageDetail.
            foreach (var documentPageAnnotationItem in documentPage.DocumentPageAnnotations)
            {
                var documentPageAnnotation = (DocumentPageAnnotationBaseViewModel)documentPageAnnotationItem;

                var annotationRectangleViewModel = documentPageAnnotation as DocumentPageAnnotationRectangleViewModel;
                if (annotationRectangleViewModel != null)
                {
                    pageDetail.Annotations.Add(annotationRectangleViewModel.ConvertToAnnotation());
                }
                else
                {
                    var annotationPolygonViewModel = documentPageAnnotation as DocumentPageAnnotationPolygonViewModel;
                    if (annotationPolygonViewModel != null)
                    {
                        pageDetail.Annotations.Add(annotationPolygonViewModel.ConvertToAnnotation());
                    }
                }
            }

            return pageDetail;
        }

        #endregion Core Methods
    }
}
