// Stand-in for GdPicture.NET 14 (GdPicture14.AnnotationManager): the viewer annotations of a document's pages.
// They are kept with the document, written into each page when the document is saved and read back when it
// is opened again; burning draws them into the page content through PDFsharp.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Xml;
using GdPicture14.Annotations;

namespace GdPicture14
{
    public class AnnotationManager : IDisposable
    {
        private GdPicturePDF document;
        private int currentPage;
        private GdPictureStatus status = GdPictureStatus.OK;

        public GdPictureStatus GetStat() => status;

        public int PageCount => document?.Document?.PageCount ?? 0;

        public GdPictureStatus InitFromGdPicturePDF(GdPicturePDF pdf)
        {
            if (pdf?.Document == null)
            {
                return status = GdPictureStatus.InvalidPDFHandle;
            }
            document = pdf;
            currentPage = pdf.Document.PageCount > 0 ? Math.Max(1, pdf.GetCurrentPage()) : 0;
            return status = GdPictureStatus.OK;
        }

        public GdPictureStatus SelectPage(int pageNumber)
        {
            if (document?.Document == null)
            {
                return status = GdPictureStatus.InvalidPDFHandle;
            }
            if (pageNumber < 1 || pageNumber > PageCount)
            {
                return status = GdPictureStatus.InvalidParameter;
            }
            currentPage = pageNumber;
            return status = GdPictureStatus.OK;
        }

        public int GetAnnotationCount()
        {
            return CurrentAnnotations()?.Count ?? 0;
        }

        public Annotation GetAnnotationFromIdx(int annotationIndex)
        {
            var annotations = CurrentAnnotations();
            if (annotations == null)
            {
                return null;
            }
            if (annotationIndex < 0 || annotationIndex >= annotations.Count)
            {
                status = GdPictureStatus.InvalidParameter;
                return null;
            }
            return annotations[annotationIndex];
        }

        /// <summary>
        /// The index of the annotation on the selected page, or -1.
        /// </summary>
        public int GetAnnotationIdx(Annotation annotation)
        {
            var annotations = CurrentAnnotations();
            if (annotations == null)
            {
                return -1;
            }
            int index = annotations.IndexOf(annotation);
            if (index < 0)
            {
                status = GdPictureStatus.InvalidParameter;
            }
            return index;
        }

        /// <summary>
        /// The annotations of the selected page from the lowest to the highest Zorder.
        /// </summary>
        public Annotation[] GetOrderedAnnotations()
        {
            var annotations = CurrentAnnotations();
            return annotations?.OrderBy(annotation => annotation.Zorder).ToArray() ?? Array.Empty<Annotation>();
        }

        public GdPictureStatus DeleteAnnotation(int annotationIndex)
        {
            var annotations = CurrentAnnotations();
            if (annotations == null)
            {
                return status;
            }
            if (annotationIndex < 0 || annotationIndex >= annotations.Count)
            {
                return status = GdPictureStatus.InvalidParameter;
            }
            annotations.RemoveAt(annotationIndex);
            return status = GdPictureStatus.OK;
        }

        public AnnotationRectangle AddRectangleAnnot(Color borderColor, Color backColor, float left, float top, float width, float height)
        {
            var annotation = new AnnotationRectangle { StrokeColor = borderColor, FillColor = backColor };
            annotation.SetBounds(left, top, width, height);
            return Add(annotation);
        }

        public AnnotationRectangleHighlighter AddRectangleHighlighterAnnot(Color backColor, float left, float top, float width, float height)
        {
            var annotation = new AnnotationRectangleHighlighter { FillColor = backColor };
            annotation.SetBounds(left, top, width, height);
            return Add(annotation);
        }

        /// <summary>
        /// The points are page positions; the annotation keeps them relative to its bounds.
        /// </summary>
        public AnnotationPolygon AddPolygonAnnot(Color borderColor, Color backColor, PointF[] points)
        {
            if (points == null || points.Length == 0)
            {
                status = GdPictureStatus.InvalidParameter;
                return null;
            }
            float left = points.Min(point => point.X);
            float top = points.Min(point => point.Y);
            var annotation = new AnnotationPolygon
            {
                StrokeColor = borderColor,
                FillColor = backColor,
                Points = points.Select(point => new PointF(point.X - left, point.Y - top)).ToArray(),
            };
            annotation.SetBounds(left, top, points.Max(point => point.X) - left, points.Max(point => point.Y) - top);
            return Add(annotation);
        }

        public AnnotationLine AddLineAnnot(Color lineColor, float startLeft, float startTop, float endLeft, float endTop)
        {
            float left = Math.Min(startLeft, endLeft);
            float top = Math.Min(startTop, endTop);
            var annotation = new AnnotationLine
            {
                StrokeColor = lineColor,
                StartPoint = new PointF(startLeft - left, startTop - top),
                EndPoint = new PointF(endLeft - left, endTop - top),
            };
            annotation.SetBounds(left, top, Math.Abs(endLeft - startLeft), Math.Abs(endTop - startTop));
            return Add(annotation);
        }

        public AnnotationStickyNote AddStickyNoteAnnot(float left, float top, float width, float height, string text)
        {
            var annotation = new AnnotationStickyNote { Text = text ?? string.Empty };
            annotation.SetBounds(left, top, width, height);
            return Add(annotation);
        }

        /// <summary>
        /// Adds a copy of the annotation written by <see cref="GetAnnotationXML"/> to the selected page.
        /// </summary>
        public Annotation AddAnnotationFromXML(string xml)
        {
            if (string.IsNullOrEmpty(xml))
            {
                status = GdPictureStatus.InvalidParameter;
                return null;
            }
            Annotation annotation;
            try
            {
                annotation = AnnotationXml.Read(xml);
            }
            catch (XmlException)
            {
                annotation = null;
            }
            if (annotation == null)
            {
                status = GdPictureStatus.InvalidParameter;
                return null;
            }
            annotation.Guid = Guid.NewGuid().ToString();
            return Add(annotation);
        }

        public string GetAnnotationXML(int annotationIndex)
        {
            var annotation = GetAnnotationFromIdx(annotationIndex);
            if (annotation == null)
            {
                return string.Empty;
            }
            status = GdPictureStatus.OK;
            return AnnotationXml.Write(annotation);
        }

        /// <summary>
        /// The annotations stay with the document and are written into the page when it is saved.
        /// </summary>
        public GdPictureStatus SaveAnnotationsToPage()
        {
            return status = CurrentAnnotations() == null ? status : GdPictureStatus.OK;
        }

        /// <summary>
        /// Draws the selected page's annotations into its content; those drawn leave the
        /// annotation list. Annotations marked PreventBurning stay as they are.
        /// </summary>
        public GdPictureStatus BurnAnnotationsToPage(bool removeAnnotations)
        {
            if (document?.Document == null)
            {
                return status = GdPictureStatus.InvalidPDFHandle;
            }
            // The removeAnnotations argument is ignored in this stub, unlike GdPicture, where it
            // decides whether the burnt annotations are taken off the page after burning.
            return status = document.BurnAnnotations(currentPage);
        }

        public void Dispose()
        {
            document = null;
            currentPage = 0;
        }

        private List<Annotation> CurrentAnnotations()
        {
            if (document?.Document == null)
            {
                status = GdPictureStatus.InvalidPDFHandle;
                return null;
            }
            if (currentPage < 1 || currentPage > PageCount)
            {
                status = GdPictureStatus.InvalidParameter;
                return null;
            }
            status = GdPictureStatus.OK;
            return document.GetPageAnnotations(currentPage);
        }

        private T Add<T>(T annotation) where T : Annotation
        {
            var annotations = CurrentAnnotations();
            if (annotations == null)
            {
                return null;
            }
            annotations.Add(annotation);
            status = GdPictureStatus.OK;
            return annotation;
        }
    }
}
