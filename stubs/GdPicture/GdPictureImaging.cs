// Stand-in for GdPicture.NET 14 (GdPicture14.GdPictureImaging): images by id, read and written through
// WPF's imaging; saving an image as a PDF page is handed on to PDFsharp.
using System;
using System.IO;
using System.Windows;
using System.Windows.Media.Imaging;

namespace GdPicture14
{
    public class GdPictureImaging : IDisposable
    {
        private GdPictureStatus status = GdPictureStatus.OK;

        public GdPictureStatus GetStat() => status;

        public int CreateGdPictureImageFromFile(string filePath)
        {
            if (!File.Exists(filePath))
            {
                status = GdPictureStatus.FileNotFound;
                return 0;
            }
            try
            {
                int imageId = ImageStore.Add(ImageStore.DecodeFile(filePath));
                status = GdPictureStatus.OK;
                return imageId;
            }
            catch (Exception exception) when (exception is NotSupportedException || exception is FileFormatException || exception is ArgumentException)
            {
                status = GdPictureStatus.UnsupportedImageFormat;
                return 0;
            }
        }

        public int CreateClonedGdPictureImageArea(int imageId, int left, int top, int width, int height)
        {
            var entry = ImageStore.Get(imageId);
            if (entry == null)
            {
                status = GdPictureStatus.InvalidParameter;
                return 0;
            }
            int areaId = ImageStore.AddArea(entry.Current, left, top, width, height);
            status = areaId != 0 ? GdPictureStatus.OK : GdPictureStatus.InvalidParameter;
            return areaId;
        }

        public int GetPageCount(int imageId)
        {
            var entry = ImageStore.Get(imageId);
            status = entry == null ? GdPictureStatus.InvalidParameter : GdPictureStatus.OK;
            return entry?.Frames.Count ?? 0;
        }

        public bool TiffIsMultiPage(int imageId)
        {
            return GetPageCount(imageId) > 1;
        }

        public GdPictureStatus TiffSelectPage(int imageId, int page)
        {
            var entry = ImageStore.Get(imageId);
            if (entry == null || page < 1 || page > entry.Frames.Count)
            {
                return status = GdPictureStatus.InvalidParameter;
            }
            entry.SelectedFrame = page - 1;
            return status = GdPictureStatus.OK;
        }

        /// <summary>
        /// Multipage images are read into memory whole, so they are always open for changes; the
        /// setting is accepted as it is.
        /// </summary>
        public GdPictureStatus TiffOpenMultiPageForWrite(bool openForWrite)
        {
            return status = GdPictureStatus.OK;
        }

        public GdPictureStatus TiffSaveAsMultiPageFile(int imageId, string filePath, TiffCompression compression)
        {
            var entry = ImageStore.Get(imageId);
            if (entry == null)
            {
                return status = GdPictureStatus.InvalidParameter;
            }
            var multiPageTiff = new MultiPageTiff { FilePath = filePath };
            multiPageTiff.Frames.Add(entry.Current);
            ImageStore.SetMultiPage(imageId, multiPageTiff);
            return status = WriteMultiPage(multiPageTiff);
        }

        public GdPictureStatus TiffAddToMultiPageFile(int multiPageImageId, int imageId)
        {
            var multiPageTiff = ImageStore.GetMultiPage(multiPageImageId);
            var entry = ImageStore.Get(imageId);
            if (multiPageTiff == null || entry == null)
            {
                return status = GdPictureStatus.InvalidParameter;
            }
            multiPageTiff.Frames.Add(entry.Current);
            return status = WriteMultiPage(multiPageTiff);
        }

        public GdPictureStatus TiffCloseMultiPageFile(int multiPageImageId)
        {
            return status = ImageStore.RemoveMultiPage(multiPageImageId) ? GdPictureStatus.OK : GdPictureStatus.InvalidParameter;
        }

        public GdPictureStatus SaveAsPNG(int imageId, string filePath)
        {
            var entry = ImageStore.Get(imageId);
            if (entry == null)
            {
                return status = GdPictureStatus.InvalidParameter;
            }
            try
            {
                File.WriteAllBytes(filePath, ImageStore.EncodePng(entry.Current));
                return status = GdPictureStatus.OK;
            }
            catch (IOException)
            {
                return status = GdPictureStatus.CanNotCreateFile;
            }
            catch (UnauthorizedAccessException)
            {
                return status = GdPictureStatus.AccessDenied;
            }
        }

        /// <summary>
        /// The compression argument is not applied in this stub, here or in
        /// TiffSaveAsMultiPageFile; GdPicture encodes the TIFF with the compression asked for.
        /// </summary>
        public GdPictureStatus SaveAsTIFF(int imageId, string filePath, TiffCompression compression)
        {
            var entry = ImageStore.Get(imageId);
            if (entry == null)
            {
                return status = GdPictureStatus.InvalidParameter;
            }
            var multiPageTiff = new MultiPageTiff { FilePath = filePath };
            multiPageTiff.Frames.Add(entry.Current);
            return status = WriteMultiPage(multiPageTiff);
        }

        /// <summary>
        /// pdfA is not used by this stub, so setting it does not give a PDF/A file, whereas
        /// GdPicture writes a PDF/A document when it is true. The metadata strings are passed on to
        /// the document unchanged.
        /// </summary>
        public GdPictureStatus SaveAsPDF(int imageId, string filePath, bool pdfA, string title, string creator, string author, string producer, string keywords)
        {
            var entry = ImageStore.Get(imageId);
            if (entry == null)
            {
                return status = GdPictureStatus.InvalidParameter;
            }
            using (var document = new GdPicturePDF())
            {
                document.NewPDF();
                document.AddImageFromGdPictureImage(imageId, PdfAdvancedImageCompression.PdfAdvancedImageCompressionNone);
                if (document.GetStat() != GdPictureStatus.OK)
                {
                    return status = document.GetStat();
                }
                document.SetTitle(title);
                document.SetCreator(creator);
                document.SetAuthor(author);
                document.SetProducer(producer);
                document.SetKeywords(keywords);
                return status = document.SaveToFile(filePath);
            }
        }

        public GdPictureStatus CopyToClipboard(int imageId)
        {
            var entry = ImageStore.Get(imageId);
            if (entry == null)
            {
                return status = GdPictureStatus.InvalidParameter;
            }
            try
            {
                Clipboard.SetImage(entry.Current);
                return status = GdPictureStatus.OK;
            }
            catch (Exception exception) when (exception is InvalidOperationException || exception is System.Runtime.InteropServices.COMException)
            {
                return status = GdPictureStatus.GenericError;
            }
        }

        public GdPictureStatus ReleaseGdPictureImage(int imageId)
        {
            ImageStore.RemoveMultiPage(imageId);
            return status = ImageStore.Remove(imageId) ? GdPictureStatus.OK : GdPictureStatus.InvalidParameter;
        }

        public void Dispose()
        {
        }

        private static GdPictureStatus WriteMultiPage(MultiPageTiff multiPageTiff)
        {
            try
            {
                ImageStore.SaveTiff(multiPageTiff.Frames, multiPageTiff.FilePath);
                return GdPictureStatus.OK;
            }
            catch (IOException)
            {
                return GdPictureStatus.CanNotCreateFile;
            }
            catch (UnauthorizedAccessException)
            {
                return GdPictureStatus.AccessDenied;
            }
        }
    }
}
